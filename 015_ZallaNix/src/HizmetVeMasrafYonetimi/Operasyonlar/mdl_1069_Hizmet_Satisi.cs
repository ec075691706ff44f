/*
 * Saves the sale of a service to a customer account, together with the payments that settle it,
 * inside one SQL transaction, and lists students for a chosen service. Each public operation
 * checks the session's localdencalis flag. It then either runs its Local counterpart directly
 * against SQL Server or forwards to a remote route under apireel/api_1057. KaydetLocal checks the
 * payment rows against a required total and resolves the student linked to the account. It then
 * writes the invoice movement, the payment movements, payment orders, student payment-table and
 * payment-movement rows and debit/credit matching rows, and commits only when all of them succeed.
 * Setvade converts due dates into the integer form stored on movements, and Evrak_KontrolLocal
 * supplies the next free sequence number that the save requires to be nonzero.
 */
using Newtonsoft.Json;
using RestSharp;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Finans;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.FinansYonetimi.Evraklar;
using System.Data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using JalmeRia;
using Reel.Core;
using Reel.Entities;


namespace ZallaNix.HizmetVeMasrafYonetimi.Operasyonlar
{
    /// <summary>
    /// Every Local method opens its own connection from o.connectionstring and moves between
    /// databases with ChangeDatabase. Account, movement and payment tables are read in the ERP
    /// database named on the session, and student data in the master database, so each query
    /// depends on which database was selected last.
    /// </summary>
    public class mdl_1069_Hizmet_Satisi : BaseModel
    {
        public mdl_1069_Hizmet_Satisi(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Input for the invoice part of a save. The series/sequence pair identifies the document;
        /// cari_kodu, proje_kodu, sorumluluk_merkezi and hizmet_kodu fill the movement's codes;
        /// fiyat and iskonto_tutari drive the amount and tax computation. Payment details arrive
        /// separately in the mdl_1060_tahsilatmakbuzu.Baseclass argument of Kaydet.
        /// </summary>
        public class BaseClass
        {
            public string cha_evrakno_seri { get; set; }
            /// <summary>
            /// Sequence number within cha_evrakno_seri. KaydetLocal refuses zero, so a value such
            /// as the one Evrak_KontrolLocal returns must be set before saving.
            /// </summary>
            public int cha_evrakno_sira { get; set; }
            public string belge_no { get; set; }
            public string cari_kodu { get; set; }
            /// <summary>
            /// Stored with its time part dropped in cha_belge_tarih on a new document. evrak_tarihi
            /// goes to cha_tarihi and also dates the alternative-currency rate lookup for the
            /// invoice.
            /// </summary>
            public DateTime belge_tarihi { get; set; }
            public DateTime evrak_tarihi { get; set; }
            public string proje_kodu { get; set; }
            public string sorumluluk_merkezi { get; set; }
            public string hizmet_kodu { get; set; }
            /// <summary>
            /// Must be nonzero for a new document. The amount computation uses fiyat alone, so
            /// miktar does not scale the invoice total.
            /// </summary>
            public decimal miktar { get; set; }
            /// <summary>
            /// Gross price before discount and tax; zero is rejected on both the insert and the
            /// update path.
            /// </summary>
            public decimal fiyat { get; set; }
            public decimal iskonto_yuzdesi { get; set; }
            /// <summary>
            /// Stored as the first invoice discount field and subtracted from fiyat before tax is
            /// computed.
            /// </summary>
            public decimal iskonto_tutari { get; set; }
        }
        
        /// <summary>
        /// Packs a date into an integer of the form yyyyMMdd and ignores the time of day. It
        /// concatenates the year with the month and the day, each padded to two digits, then
        /// converts the string with Tools.Tamsayi. For example, a month of 3 and a day of 15
        /// contribute "03" and "15", so the digits read year, 03, 15.
        /// </summary>
        public int Setvade(DateTime vade)
        {
            string vadeyili = vade.Year.ToString();
            // Padding keeps month and day two characters wide, so later dates always give larger
            // numbers and the digit positions stay fixed.
            if (vade.Month < 10)
                vadeyili = vadeyili + "0" + vade.Month;
            else
                vadeyili = vadeyili + vade.Month;
            if (vade.Day < 10)
                vadeyili = vadeyili + "0" + vade.Day;
            else
                vadeyili = vadeyili + vade.Day;
            return Tools.Tamsayi(vadeyili);
        }
        /// <summary>
        /// Generates a reference number that does not yet occur in ODEME_EMIRLERI.sck_refno for the
        /// given movement kind. A two-letter prefix chosen by kind is followed by the current year
        /// and a dash. A counter is then zero-padded so the base part reaches 15 characters, and
        /// two kinds also get an installment suffix. Both queries run on km, so they use whatever
        /// connection and transaction the caller's command carries.
        /// </summary>
        public string Getrefno(SqlCommand km, enumarations.Cha_Cins cins, int taksitsayisi, int taksitno)
        {
            string kod = "";
            // Odeme_Emri_Tediye and any kind not listed leave kod empty. That skips the whole
            // generation block, and the method returns an empty string without touching the
            // database.
            switch (cins)
            {
                case enumarations.Cha_Cins.Tahsilat_Senedi:
                    kod = "FK";
                    break;
                case enumarations.Cha_Cins.Senet:
                    kod = "FS";
                    break;
                case enumarations.Cha_Cins.CREDIT_CARD_SLIP:
                    kod = "FC";
                    break;
                case enumarations.Cha_Cins.Odeme_Sozu:
                    kod = "FO";
                    break;
                case enumarations.Cha_Cins.Odeme_Emri:
                    kod = "MK";
                    break;
                case enumarations.Cha_Cins.Borc_Senedi:
                    kod = "MH";
                    break;
                case enumarations.Cha_Cins.Borc_Bordrosu:
                    kod = "MS";
                    break;
                case enumarations.Cha_Cins.Borc_Dekontu:
                    kod = "MC";
                    break;
                case enumarations.Cha_Cins.Borc_Sozlesmesi:
                    kod = "MO";
                    break;
                case enumarations.Cha_Cins.Odeme_Emri_Tediye:
                    break;
            }
            if (kod != "")
            {
                string onek = kod;
                // Two letters, four year digits and a dash make a seven-character prefix, which is
                // also the LIKE pattern for the count below.
                onek = onek + DateTime.Now.Year + "-";
                km.CommandText = @"Select count(*) from ODEME_EMIRLERI with (NOLOCK) where sck_refno like @kod";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@kod", onek + "%");
                // Starting at one past the count of existing prefixed references usually lands on
                // a free number in one step. The loop below still checks each candidate, because
                // the count need not equal the highest number already in use.
                int devirno = Tools.Tamsayi(km.ExecuteScalar()) + 1;
                while (true)
                {
                    kod = onek;
                    // Zeros go between the prefix and the counter until prefix, zeros and counter
                    // together reach 15 characters. Example: the 7-character prefix with counter
                    // 12 gets six zeros, giving 15 characters ending in 00000012. A counter too
                    // long to fit gets no zeros and makes the base longer than 15.
                    while ((kod + devirno).Length < 15)
                    {
                        kod = kod + "0";
                    }
                    kod = kod + devirno;
                    // Only these two kinds carry the installment suffix; for example, taksitno 2
                    // of taksitsayisi 6 appends -2/6. The uniqueness check below tests the full
                    // code including this suffix.
                    if (cins == enumarations.Cha_Cins.Odeme_Emri || cins == enumarations.Cha_Cins.Tahsilat_Senedi)
                    {
                        kod = kod + "-" + taksitno + "/" + taksitsayisi;
                    }
                    //ayni kod olmamali
                    km.CommandText = @"Select count(*) from ODEME_EMIRLERI with (NOLOCK) where sck_refno = @ref";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@ref", kod);
                    int cnt = Tools.Tamsayi(km.ExecuteScalar());
                    // An exact match bumps the counter and the code is rebuilt from the bare
                    // prefix on the next pass, so the loop ends at the first number whose full
                    // code is absent.
                    if (cnt == 0)
                        break;
                    devirno++;
                }
            }
            return kod;
        }
        /// <summary>
        /// Chooses the local query or the remote route by the session's localdencalis flag and
        /// returns that DefaultReturn unchanged. The remote call is made with an empty argument
        /// list.
        /// </summary>
        public DefaultReturn Evrak_Kontrol(BaseClass bc)
        {
            DefaultReturn returnvalue = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                returnvalue = Evrak_KontrolLocal(bc);
            }
            else
            {
                returnvalue = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1057/Evrak_Kontrol", new List<string>() { }, session, GetType().Name);
            }
            return returnvalue;
        }
        /// <summary>
        /// Returns the next sequence number for the given series among movements with cha_cinsi 8,
        /// as JSON of a one-row table with a single cha_evrakno_sira column. isnull turns the
        /// no-rows case into 1: a series whose highest sequence is 41 yields 42, and a series never
        /// used yields 1.
        /// </summary>
        public DefaultReturn Evrak_KontrolLocal(BaseClass bc)
        {
            DefaultReturn returnvalue = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // The movement table is queried in the ERP database named on the session, so
                    // the connection is switched before the command runs.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = @"select isnull( MAX(cha_evrakno_sira)+1,1) as cha_evrakno_sira from CARI_HESAP_HAREKETLERI with(nolock) where cha_cinsi=8 and cha_evrakno_seri=@evrakseri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@evrakseri", Tools.getstring(bc.cha_evrakno_seri));
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    returnvalue.Basarili = true;
                    // Sonuc holds JSON on success and the exception text on failure, so callers
                    // need to check Basarili before parsing it.
                    returnvalue.Sonuc = Tools.tojson(dt);
                }
                catch (Exception Ex)
                {
                    returnvalue.Basarili = false;
                    returnvalue.Sonuc = Ex.ToString();
                }
            }
            return returnvalue;
        }
        /// <summary>
        /// Same local/remote dispatch as Evrak_Kontrol; in the remote branch neither argument is
        /// put into the request list.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc, mdl_1060_tahsilatmakbuzu.Baseclass bctahsilat)
        {
            DefaultReturn returnvalue = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                returnvalue = KaydetLocal(bc, bctahsilat);
            }
            else
            {
                returnvalue = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1057/Kaydet", new List<string>() { }, session, GetType().Name);
            }
            return returnvalue;
        }
        /// <summary>
        /// Inserts a new service sale, or updates the stored invoice movement, in a single
        /// transaction. The payment rows are validated first, and the transaction starts before the
        /// account and student lookups so those reads run on the same command. Each write after
        /// that checks its DefaultReturn and rolls back on failure. On the insert path the invoice
        /// goes in first, because its Sonuc is parsed as the record reference stored in every
        /// payment-table and matching row.
        /// </summary>
        public DefaultReturn KaydetLocal(BaseClass bc, mdl_1060_tahsilatmakbuzu.Baseclass bctahsilat)
        {
            DefaultReturn returnvalue = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // An empty payment table is refused before anything is read or written.
                    if (bctahsilat.dsodemetablosu.Count == 0)
                    {
                        returnvalue.Basarili = false;
                        returnvalue.Sonuc = "Tahsilat Giriniz";
                        return returnvalue;
                    }
                    // The sum covers every row, including tip 4 rows that later become payment
                    // promises, and must equal bilgiamacliolantutar exactly; too much and too
                    // little are separate errors. Example: a required 1000 with rows of 400 and
                    // 500 sums to 900, which fails the second check and reports 100.00 as still to
                    // enter.
                    decimal ToplamTutar = bctahsilat.dsodemetablosu.Sum(sx => Tools.getdeci(sx.tutar));
                    if (ToplamTutar > Tools.getdeci(bctahsilat.bilgiamacliolantutar))
                    {
                        returnvalue.Basarili = false;
                        returnvalue.Sonuc = "Maksimum Tutarı Aştınız!" + Environment.NewLine + "Girilebilecek Maksimum Tutar: " + Tools.getdeci(bctahsilat.bilgiamacliolantutar).ToString("N2");
                        return returnvalue;
                    }
                    if (ToplamTutar < Tools.getdeci(bctahsilat.bilgiamacliolantutar))
                    {
                        returnvalue.Basarili = false;
                        returnvalue.Sonuc = "Eksik Ödeme Yapamazsınız" + Environment.NewLine + "Girilmesi Gereken Tutar: " + (Tools.getdeci(bctahsilat.bilgiamacliolantutar) - Tools.getdeci(ToplamTutar)).ToString("N2");
                        return returnvalue;
                    }
                    // ch_fat carries the invoice movement. cha_ch is one reusable object for every
                    // payment movement: each iteration overwrites its per-row fields and leaves
                    // the header fields set before the loops in place. stt and sto receive cmd
                    // both at construction and in Insert, so their writes share the transaction.
                    CARI_HESAP_HAREKETLERI ch_fat = new CARI_HESAP_HAREKETLERI();
                    CARI_HESAP_HAREKETLERI cha_ch = new CARI_HESAP_HAREKETLERI();
                    ODEME_EMIRLERI ode = new ODEME_EMIRLERI();
                    CARI_HESAPLAR cari = new CARI_HESAPLAR();
                    REEL_SATIS_ODEME_HAREKETLERI sto = new REEL_SATIS_ODEME_HAREKETLERI(cmd);
                    REEL_SATIS_ODEME_TABLOSU stt = new REEL_SATIS_ODEME_TABLOSU(cmd);
                    ch_fat.Temizle();
                    // The transaction is assigned to cmd before any further command runs.
                    // SqlClient refuses commands on a connection with a pending local transaction
                    // unless their Transaction property is set.
                    SqlTransaction tr = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;
                    bool editmode = false;
                    // On this and the other early returns before the first write, disposing the
                    // connection at the end of the using block rolls back the still uncommitted
                    // transaction.
                    if (bc.cha_evrakno_sira == 0)
                    {
                        returnvalue.Basarili = false;
                        returnvalue.Sonuc = "Evrak No Geçersiz";
                        return returnvalue;
                    }

                    // The account is read by bctahsilat.carikod, the code on the payment input,
                    // not bc.cari_kodu. Its cari_vdaire_no value is then matched against
                    // OGRENCILER.tcno.
                    if (!cari.ReadData(cmd, Tools.getstring(bctahsilat.carikod), o.session.erp.erpversiyon, enumarations.okumaTipi.bykod).Basarili)
                    {
                        returnvalue.Basarili = false;
                        returnvalue.Sonuc = "Cari Geçersiz";
                        return returnvalue;
                    }
                    // Student tables are in the master database, so the connection switches there
                    // for one query and back to the ERP database right after. Every later query
                    // depends on being back in the ERP database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    //////////ÖĞRENCİ ID ALIYORUM
                    int ogrenciid = 0, kayitno = 0;
                    cmd.CommandText = "SELECT top 1 O.id,K.kayitnumarasi FROM OGRENCILER O with(nolock) inner join KAYITLI_OGRENCILER K with(nolock) on O.id = K.ogrenciid where O.tcno=@tcno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tcno", Tools.getstring(cari.cari_vdaire_no));
                    DataTable dtogr = new DataTable();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    adp.Fill(dtogr);
                    // Only the first match is used. With no match, ogrenciid and kayitno both stay
                    // 0 and the save continues, writing 0 into every student field below.
                    if (dtogr.Rows.Count > 0)
                    {
                        ogrenciid = Tools.Tamsayi(dtogr.Rows[0]["id"]);
                        kayitno = Tools.Tamsayi(dtogr.Rows[0]["kayitnumarasi"]);
                    }
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // Blocks a second sale of the same service to the same student within the
                    // session's branch and academic year: any existing payment-table row for that
                    // combination stops the save. With ogrenciid 0, the check compares against
                    // other rows that also carry student 0.
                    cmd.CommandText = @"select count(*) from REEL_SATIS_ODEME_TABLOSU with(nolock) where so_ogrenciid=@so_ogrenciid and so_subekodu=@so_subekodu and so_akademikyilkodu=@so_akademikyilkodu and so_hizmetkodu=@so_hizmetkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@so_ogrenciid", Tools.Tamsayi(ogrenciid));
                    cmd.Parameters.AddWithValue("@so_subekodu", Tools.getstring(o.session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@so_akademikyilkodu", Tools.getstring(o.session.reelist.akademikyil));
                    cmd.Parameters.AddWithValue("@so_hizmetkodu", Tools.getstring(bctahsilat.hizmetkodu));
                    int cntob = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (cntob > 0)
                    {
                        returnvalue.Sonuc = "Seçtiğiniz Öğrenciye Daha Önce Bu Satış Yapılmıştır.";
                        returnvalue.Basarili = false;
                        return returnvalue;
                    }
                    // Looks for a stored movement with cha_cinsi 8 and this series and sequence. A
                    // successful ReadData fills ch_fat from that row and selects edit mode; a
                    // failed read means a new document.
                    cmd.CommandText = @"select * from CARI_HESAP_HAREKETLERI with(nolock) where cha_cinsi=8 and cha_evrakno_seri=@evrakseri and cha_evrakno_sira=@evraksira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@evrakseri", Tools.getstring(bc.cha_evrakno_seri));
                    cmd.Parameters.AddWithValue("@evraksira", Tools.Tamsayi(bc.cha_evrakno_sira));
                    returnvalue = ch_fat.ReadData(cmd, o.session.erp.erpversiyon);
                    if (!returnvalue.Basarili)
                    {
                        editmode = false;
                    }
                    else
                    {
                        editmode = true;
                    }
                    // Edit mode checks only cari_kodu and fiyat, and changes only the account,
                    // project, responsibility centre, service code, amount and last-update stamp
                    // on the existing movement. fiyat goes straight into cha_meblag with no
                    // discount or tax applied, and no payment rows are written on this path.
                    if (editmode)
                    {
                        if (bc.cari_kodu == "")
                        {
                            returnvalue.Basarili = false;
                            returnvalue.Sonuc = "Cari Geçersiz";
                            return returnvalue;
                        }
                        if (bc.fiyat == 0)
                        {
                            returnvalue.Basarili = false;
                            returnvalue.Sonuc = "Fiyat Geçersiz";
                            return returnvalue;
                        }
                        //datetimes
                        ch_fat.cha_lastup_date = DateTime.Now;
                        // The creation stamp, document dates, series and sequence read from the
                        // stored row stay as they were; only the fields assigned here change.
                        ch_fat.cha_lastup_user = o.session.erp.erpuserno;
                        ch_fat.cha_kod = Tools.getstring(bc.cari_kodu);
                        ch_fat.cha_projekodu = Tools.getstring(bc.proje_kodu);
                        ch_fat.cha_srmrkkodu = Tools.getstring(bc.sorumluluk_merkezi);
                        ch_fat.cha_kasa_hizkod = Tools.getstring(bc.hizmet_kodu);
                        ch_fat.cha_meblag = Tools.getdeci(bc.fiyat);
                        returnvalue = ch_fat.Update(cmd, o);
                        if (!returnvalue.Basarili)
                        {
                            tr.Rollback();
                            returnvalue.Sonuc = "Güncelleme Hatası: " + returnvalue.Sonuc;
                            return returnvalue;
                        }
                    }
                    else
                    {
                        // Validations for a new document; miktar is required here but not on the
                        // edit path.
                        if (bc.cha_evrakno_sira == 0)
                        {
                            returnvalue.Basarili = false;
                            returnvalue.Sonuc = "Evrak No Geçersiz";
                            return returnvalue;
                        }
                        if (bc.cari_kodu == "")
                        {
                            returnvalue.Basarili = false;
                            returnvalue.Sonuc = "Cari Geçersiz";
                            return returnvalue;
                        }
                        if (bc.fiyat == 0)
                        {
                            returnvalue.Basarili = false;
                            returnvalue.Sonuc = "Fiyat Geçersiz";
                            return returnvalue;
                        }
                        if (bc.miktar == 0)
                        {
                            returnvalue.Basarili = false;
                            returnvalue.Sonuc = "Miktar Geçersiz";
                            return returnvalue;
                        }
                        // fatno and devirno number the tip 6 movements. The two counters whose
                        // names end in sira make the tip 1 and tip 3 payment-table rows get
                        // written once per save.
                        int fatno = 1, devirno = 0, tahsilseniserinosira = 0, tahsilbelgeserinosira = 0;
                        //datetimes
                        ch_fat.cha_create_date = DateTime.Now;
                        ch_fat.cha_create_user = o.session.erp.erpuserno;
                        ch_fat.cha_lastup_date = DateTime.Now;
                        ch_fat.cha_lastup_user = o.session.erp.erpuserno;
                        // Series and sequence come from bc unchanged, so the new movement takes
                        // exactly the number that was passed in.
                        ch_fat.cha_evrakno_seri = Tools.getstring(bc.cha_evrakno_seri);
                        ch_fat.cha_evrakno_sira = Tools.Tamsayi(bc.cha_evrakno_sira);
                        ch_fat.cha_tarihi = Tools.getdate(bc.evrak_tarihi).Date;
                        ch_fat.cha_belge_no = Tools.getstring(bc.belge_no);
                        ch_fat.cha_belge_tarih = Tools.getdate(bc.belge_tarihi).Date;
                        ch_fat.cha_kod = Tools.getstring(bc.cari_kodu);
                        ch_fat.cha_projekodu = Tools.getstring(bc.proje_kodu);
                        ch_fat.cha_srmrkkodu = Tools.getstring(bc.sorumluluk_merkezi);
                        ch_fat.cha_karsisrmrkkodu = Tools.getstring(bc.sorumluluk_merkezi);
                        ch_fat.cha_kasa_hizkod = Tools.getstring(bc.hizmet_kodu);
                        // The alternative-currency rate comes from Tools.KurBul for the document
                        // date and the session's rate method. The movement's own and counter
                        // currency rates are fixed at 1.
                        ch_fat.cha_altd_kur = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, ch_fat.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        ch_fat.cha_karsid_kur = 1;
                        ch_fat.cha_d_kur = 1;
                        ch_fat.cha_special1 = "REEL";
                        // The tax pointer comes from the first HIZMET_HESAPLARI row for
                        // hizmet_kodu. If no row exists, Rows[0] throws and the outer catch
                        // returns the exception text.
                        cmd.CommandText = "select top 1 * from HIZMET_HESAPLARI with(nolock) where hiz_kod= @hizkod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@hizkod", Tools.getstring(bc.hizmet_kodu));
                        DataTable dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());
                        ch_fat.cha_ft_iskonto1 = Tools.getdeci(bc.iskonto_tutari);
                        ch_fat.cha_vergipntr = Tools.getbyte(dt.Rows[0]["hiz_KDV"]);
                        ch_fat.cha_aratoplam = Tools.getdeci(bc.fiyat);
                        decimal dmvrg = Tools.VergiOrani(cmd, (int)ch_fat.cha_vergipntr);
                        // Tax is computed on the price after all six discount fields: net = fiyat
                        // minus iskonto1 to 6, tax = net × rate / 100, cha_meblag = net + tax,
                        // while cha_aratoplam keeps the gross fiyat. Example: fiyat 1000,
                        // iskonto_tutari 100 and rate 20, with the other five discounts zero, give
                        // net 900, tax 180, cha_meblag 1080 and cha_aratoplam 1000.
                        decimal fmvrg = (Tools.getdeci(bc.fiyat) - ch_fat.cha_ft_iskonto1 - ch_fat.cha_ft_iskonto2 - ch_fat.cha_ft_iskonto3 - ch_fat.cha_ft_iskonto4 - ch_fat.cha_ft_iskonto5 - ch_fat.cha_ft_iskonto6) * dmvrg / 100;
                        ch_fat.cha_meblag = Tools.getdeci(bc.fiyat) - ch_fat.cha_ft_iskonto1 - ch_fat.cha_ft_iskonto2 - ch_fat.cha_ft_iskonto3 - ch_fat.cha_ft_iskonto4 - ch_fat.cha_ft_iskonto5 - ch_fat.cha_ft_iskonto6 + fmvrg;
                        // The tax goes into the cha_vergiN field whose number equals the pointer,
                        // so pointer 2 fills cha_vergi2. A pointer outside 1 to 10 fills no field,
                        // although cha_meblag still includes the tax.
                        switch (ch_fat.cha_vergipntr)
                        {
                            case 1:
                                ch_fat.cha_vergi1 = Tools.getdeci(fmvrg);
                                break;
                            case 2:
                                ch_fat.cha_vergi2 = Tools.getdeci(fmvrg);
                                break;
                            case 3:
                                ch_fat.cha_vergi3 = Tools.getdeci(fmvrg);
                                break;
                            case 4:
                                ch_fat.cha_vergi4 = Tools.getdeci(fmvrg);
                                break;
                            case 5:
                                ch_fat.cha_vergi5 = Tools.getdeci(fmvrg);
                                break;
                            case 6:
                                ch_fat.cha_vergi6 = Tools.getdeci(fmvrg);
                                break;
                            case 7:
                                ch_fat.cha_vergi7 = Tools.getdeci(fmvrg);
                                break;
                            case 8:
                                ch_fat.cha_vergi8 = Tools.getdeci(fmvrg);
                                break;
                            case 9:
                                ch_fat.cha_vergi9 = Tools.getdeci(fmvrg);
                                break;
                            case 10:
                                ch_fat.cha_vergi10 = Tools.getdeci(fmvrg);
                                break;
                        }
                        ch_fat.cha_cinsi = Tools.getbyte(enumarations.Cha_Cins.Hizmet_Faturasi);
                        ch_fat.cha_evrak_tip = Tools.getbyte(enumarations.Cha_Evrak_tip.Odeme_Emri_Tediye);
                        ch_fat.cha_tip = Tools.getbyte(enumarations.chatip.Borc);
                        ch_fat.cha_fileid = 51;
                        ch_fat.cha_kasa_hizmet = 3;
                        // A random RECid/RECno and a new Guid identify the row. The Insert result
                        // is kept in faturasonuc because its Sonuc is parsed as the invoice's
                        // record reference for every payment-table and matching row written later.
                        ch_fat.cha_RECid_RECno = o.GetRandomRECidRECno();
                        ch_fat.cha_Guid = Guid.NewGuid();
                        DefaultReturn faturasonuc = ch_fat.Insert(cmd, o);
                        if (!faturasonuc.Basarili)
                        {
                            tr.Rollback();
                            faturasonuc.Sonuc = "Kayıt Hatası: " + faturasonuc.Sonuc;
                            return faturasonuc;
                        }
                        // Next sequence for tip 34 documents in the same series, used by the tip 6
                        // movements. isnull makes an unused series start at 1, and a failed query
                        // also falls back to 1.
                        cmd.CommandText = "select isnull(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri=@evrakserino and cha_evrak_tip=34";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@evrakserino", Tools.getstring(ch_fat.cha_evrakno_seri));
                        try
                        {
                            fatno = Tools.Tamsayi(cmd.ExecuteScalar());
                        }
                        catch (Exception Ex)
                        {
                            fatno = 1;
                        }
                        //EVRAK SERİ NO SIRA NO
                        cmd.CommandText = "select isnull(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri=@evrakserino and cha_evrak_tip=1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@evrakserino", Tools.getstring(ch_fat.cha_evrakno_seri));
                        // Same next-number rule for tip 1 documents. Every payment movement from
                        // the first loop is written under this single sequence number and told
                        // apart by cha_satir_no.
                        int tahsilefnosira = 1;
                        int tahsilsatirsira = 0;
                        try
                        {
                            tahsilefnosira = Tools.Tamsayi(cmd.ExecuteScalar());
                        }
                        catch (Exception Ex)
                        {
                            tahsilefnosira = 1;
                        }
                        //TAHSİLAT İŞLEME BAŞLIYORUM
                        cha_ch.Temizle();
                        // Fields set from here up to the loop stay on cha_ch for every payment
                        // movement, including the tip 6 ones; each loop reassigns only its per-row
                        // fields.
                        cha_ch.cha_fileid = 51;
                        cha_ch.cha_create_user = Tools.Tamsayi(o.session.erp.erpuserno);
                        cha_ch.cha_lastup_user = Tools.Tamsayi(o.session.erp.erpuserno);
                        cha_ch.cha_create_date = DateTime.Now;
                        cha_ch.cha_lastup_date = DateTime.Now;
                        cha_ch.cha_special1 = "REEL";
                        cha_ch.cha_evrak_tip = 1;
                        cha_ch.cha_evrakno_seri = Tools.getstring(ch_fat.cha_evrakno_seri);
                        cha_ch.cha_evrakno_sira = tahsilefnosira;
                        cha_ch.cha_tip = 1;
                        // The rate for the payment movements comes from erpsp_alternatifkur for
                        // today's date, not the document date, with 1001 passed as @menuno. Any
                        // failure of the call keeps 1.
                        cmd.CommandText = "exec erpsp_alternatifkur @tarih,@menuno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                        cmd.Parameters.AddWithValue("@menuno", 1001);
                        decimal kur = 1;
                        try
                        {
                            kur = Tools.getdeci(cmd.ExecuteScalar());
                        }
                        catch (Exception Ex)
                        {
                            kur = 1;
                        }
                        cha_ch.cha_altd_kur = kur;
                        // Rows of tip 4 and tip 6 are skipped here and handled by their own loops
                        // below. Each remaining row becomes one payment movement under the shared
                        // sequence number. tahsilsatirsira gives the line numbers 0, 1, 2 in input
                        // order, and only rows reaching this loop advance it.
                        foreach (var ss in bctahsilat.dsodemetablosu.Where(sx => sx.tip != 4 && sx.tip != 6))
                        {
                            cha_ch.cha_satir_no = tahsilsatirsira;
                            cha_ch.cha_tarihi = Tools.getdate(ss.tarih).Date;
                            cha_ch.cha_cinsi = (byte)Tools.Tamsayi(ss.cha_cinsi);
                            cha_ch.cha_normal_Iade = 0;
                            cha_ch.cha_belge_tarih = Tools.getdate(ss.tarih).Date;
                            cha_ch.cha_aciklama = Tools.getstring(ss.aciklama);
                            cha_ch.cha_kod = Tools.getstring(cari.cari_kod);
                            cha_ch.cha_d_cins = 0;
                            cha_ch.cha_d_kur = 1;
                            cha_ch.cha_kasa_hizkod = Tools.getstring(ss.cha_kasa_hizkod);
                            cha_ch.cha_kasa_hizmet = (byte)Tools.Tamsayi(ss.cha_kasa_hizmet);
                            cha_ch.cha_karsidcinsi = 0;
                            cha_ch.cha_karsid_kur = 1;
                            cha_ch.cha_karsidgrupno = (byte)Tools.Tamsayi(ss.cha_karsidgrupno);
                            cha_ch.cha_meblag = Tools.getdeci(ss.tutar);
                            cha_ch.cha_aratoplam = Tools.getdeci(ss.tutar);
                            // The due date is stored in the integer yyyyMMdd form built by
                            // Setvade.
                            cha_ch.cha_vade = Setvade(Tools.getdate(ss.vade).Date);
                            cha_ch.cha_trefno = Tools.getstring(ss.cha_trefno);
                            // On payment movements, the project and responsibility-centre codes
                            // come from the session's academic year and branch, not from
                            // bc.proje_kodu and bc.sorumluluk_merkezi as on the invoice.
                            cha_ch.cha_projekodu = Tools.getstring(o.session.reelist.akademikyil);
                            cha_ch.cha_karsisrmrkkodu = Tools.getstring(o.session.reelist.subekodu);
                            cha_ch.cha_srmrkkodu = Tools.getstring(o.session.reelist.subekodu);
                            cha_ch.cha_RECid_RECno = o.GetRandomRECidRECno();
                            cha_ch.cha_Guid = Guid.NewGuid();
                            returnvalue = cha_ch.Insert(cmd, o);
                            if (!returnvalue.Basarili)
                            {
                                tr.Rollback();
                                returnvalue.Sonuc = "Kayıt Hatası: " + returnvalue.Sonuc;
                                return returnvalue;
                            }
                            // The record number of the movement just written is copied back onto
                            // the input row.
                            ss.charecno = cha_ch.cha_RECno;
                            // Tip 0 rows get a payment-table row and a payment-movement row with
                            // odemetipi 0, and no payment order. The movement row links to the
                            // payment movement through returnvalue.Sonuc, which still holds the
                            // cha_ch Insert result here, and to the payment-table row through
                            // stt.so_guid.
                            if (ss.tip == 0)
                            {
                                stt.so_createdate = Tools.getdate(DateTime.Now);
                                stt.so_createuser = Tools.Tamsayi(o.session.userid);
                                stt.so_lastupdate = Tools.getdate(DateTime.Now);
                                stt.so_lastupuser = Tools.Tamsayi(o.session.userid);
                                stt.so_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                stt.so_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                                stt.so_ogrenciid = Tools.Tamsayi(ogrenciid);
                                stt.so_ogrencikayitid = Tools.Tamsayi(kayitno);
                                stt.so_odemetipi = 0;
                                stt.so_tarih = Tools.getdate(DateTime.Now);
                                stt.so_aciklama = Tools.getstring(ss.aciklama);
                                stt.so_vadetarihi = Tools.getdate(ss.vade).Date;
                                // The full row amount is recorded as both due and paid at position
                                // 4, with the tahsilat type looked up by the description "Nakit".
                                stt.so_odemesozutipi = (int)Tools.GetValueFromDescription<enumarations.TahsilatTipleri>("Nakit");
                                stt.so_tutar = Tools.getdeci(ss.tutar);
                                stt.so_odenentutar = Tools.getdeci(ss.tutar);
                                stt.so_pozisyon = 4;
                                stt.so_hizmetkodu = Tools.getstring(bctahsilat.hizmetkodu);
                                stt.so_hizmetcharecno = Tools.Tamsayi(faturasonuc.Sonuc);
                                stt.so_taksitsayisi = 0;
                                stt.so_guid = Guid.NewGuid();
                                var sttr = stt.Insert(cmd);
                                if (!sttr.Basarili)
                                {
                                    tr.Rollback();
                                    sttr.Sonuc = "İşlem Başarısız";
                                    return sttr;
                                }
                                sto.soh_createdate = Tools.getdate(DateTime.Now);
                                sto.soh_createuser = Tools.Tamsayi(o.session.userid);
                                sto.soh_lastupdate = Tools.getdate(DateTime.Now);
                                sto.soh_lastupuser = Tools.Tamsayi(o.session.userid);
                                sto.soh_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                sto.soh_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                                sto.soh_ogrenciid = Tools.Tamsayi(ogrenciid);
                                sto.soh_ogrencikayitid = Tools.Tamsayi(kayitno);
                                sto.soh_odemetipi = 0;
                                sto.soh_tarih = Tools.getdate(DateTime.Now);
                                sto.soh_aciklama = Tools.getstring(ss.aciklama);
                                sto.soh_tutar = Tools.getdeci(ss.tutar);
                                sto.soh_vadetarihi = Tools.getdate(ss.vade).Date;
                                sto.soh_odemesozutipi = (int)Tools.GetValueFromDescription<enumarations.TahsilatTipleri>("Nakit");
                                sto.soh_odenentutar = Tools.getdeci(ss.tutar);
                                sto.soh_pozisyon = 4;
                                sto.soh_chatahsilatrecno = Tools.Tamsayi(returnvalue.Sonuc);
                                sto.soh_odemetablosuguid = Tools.getguid(stt.so_guid);
                                sto.soh_guid = Guid.NewGuid();
                                returnvalue = sto.Insert(cmd);
                                if (!returnvalue.Basarili)
                                {
                                    tr.Rollback();
                                    returnvalue.Sonuc = "İşlem Başarısız";
                                    return returnvalue;
                                }
                            }
                            // Tip 2 rows get the same pair of rows as tip 0 but with odemetipi 2,
                            // and unlike tip 0 they also enter the payment-order block below.
                            if (ss.tip == 2)
                            {
                                stt.so_createdate = Tools.getdate(DateTime.Now);
                                stt.so_createuser = Tools.Tamsayi(o.session.userid);
                                stt.so_lastupdate = Tools.getdate(DateTime.Now);
                                stt.so_lastupuser = Tools.Tamsayi(o.session.userid);
                                stt.so_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                stt.so_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                                stt.so_ogrenciid = Tools.Tamsayi(ogrenciid);
                                stt.so_ogrencikayitid = Tools.Tamsayi(kayitno);
                                stt.so_odemetipi = 2;
                                stt.so_tarih = Tools.getdate(DateTime.Now);
                                stt.so_aciklama = Tools.getstring(ss.aciklama);
                                stt.so_vadetarihi = Tools.getdate(ss.vade).Date;
                                stt.so_odemesozutipi = (int)Tools.GetValueFromDescription<enumarations.TahsilatTipleri>("Nakit");
                                stt.so_tutar = Tools.getdeci(ss.tutar);
                                stt.so_odenentutar = Tools.getdeci(ss.tutar);
                                stt.so_pozisyon = 4;
                                stt.so_hizmetkodu = Tools.getstring(bctahsilat.hizmetkodu);
                                stt.so_hizmetcharecno = Tools.Tamsayi(faturasonuc.Sonuc);
                                stt.so_taksitsayisi = 0;
                                stt.so_guid = Guid.NewGuid();
                                var sttr = stt.Insert(cmd);
                                if (!sttr.Basarili)
                                {
                                    tr.Rollback();
                                    sttr.Sonuc = "İşlem Başarısız";
                                    return sttr;
                                }
                                sto.soh_createdate = Tools.getdate(DateTime.Now);
                                sto.soh_createuser = Tools.Tamsayi(o.session.userid);
                                sto.soh_lastupdate = Tools.getdate(DateTime.Now);
                                sto.soh_lastupuser = Tools.Tamsayi(o.session.userid);
                                sto.soh_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                sto.soh_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                                sto.soh_ogrenciid = Tools.Tamsayi(ogrenciid);
                                sto.soh_ogrencikayitid = Tools.Tamsayi(kayitno);
                                sto.soh_odemetipi = 2;
                                sto.soh_tarih = Tools.getdate(DateTime.Now);
                                sto.soh_aciklama = Tools.getstring(ss.aciklama);
                                sto.soh_tutar = Tools.getdeci(ss.tutar);
                                sto.soh_vadetarihi = Tools.getdate(ss.vade).Date;
                                sto.soh_odemesozutipi = (int)Tools.GetValueFromDescription<enumarations.TahsilatTipleri>("Nakit");
                                sto.soh_odenentutar = Tools.getdeci(ss.tutar);
                                sto.soh_pozisyon = 4;
                                sto.soh_chatahsilatrecno = Tools.Tamsayi(returnvalue.Sonuc);
                                sto.soh_odemetablosuguid = Tools.getguid(stt.so_guid);
                                sto.soh_guid = Guid.NewGuid();
                                returnvalue = sto.Insert(cmd);
                                if (!returnvalue.Basarili)
                                {
                                    tr.Rollback();
                                    returnvalue.Sonuc = "İşlem Başarısız";
                                    return returnvalue;
                                }
                            }
                            // Every row reaching this point other than tip 0 also becomes an
                            // ODEME_EMIRLERI record: tip 1, 2, 3 and any other value except 4 and
                            // 6.
                            if (ss.tip != 0 && ss.tip != 6)
                            {
                                ode.Temizle();
                                ode.sck_fileid = 54;
                                ode.sck_create_user = Tools.Tamsayi(o.session.erp.erpuserno);
                                ode.sck_lastup_user = Tools.Tamsayi(o.session.erp.erpuserno);
                                ode.sck_create_date = DateTime.Now;
                                ode.sck_lastup_date = DateTime.Now;
                                ode.sck_tip = (byte)Tools.Tamsayi(ss.sck_tip);
                                // The reference number is the row's cha_trefno, the same value
                                // already stored on the payment movement.
                                ode.sck_refno = Tools.getstring(ss.cha_trefno);
                                // Tip 2 rows use the debtor given on the row; all other rows use
                                // the account's two title fields joined by a space.
                                if (ss.tip == 2)
                                    ode.sck_borclu = Tools.getstring(ss.sck_borclu);
                                else
                                    ode.sck_borclu = cari.cari_unvan1 + " " + cari.cari_unvan2;
                                ode.sck_vade = Tools.getdate(ss.vade).Date;
                                ode.sck_tutar = Tools.getdeci(ss.tutar);
                                ode.sck_sahip_cari_kodu = cari.cari_kod;
                                ode.sck_nerede_cari_cins = (byte)Tools.Tamsayi(ss.sck_nerede_cari_cins);
                                ode.sck_nerede_cari_kodu = Tools.getstring(ss.kascekbankod);
                                ode.sck_nerede_cari_grupno = (byte)Tools.Tamsayi(ss.cha_karsidgrupno);
                                // The first-movement fields point at the payment movement just
                                // written, by date, series, sequence and line number, which ties
                                // the order to that movement.
                                ode.sck_ilk_hareket_tarihi = cha_ch.cha_tarihi;
                                ode.sck_ilk_evrak_seri = cha_ch.cha_evrakno_seri;
                                ode.sck_ilk_evrak_sira_no = cha_ch.cha_evrakno_sira;
                                ode.sck_ilk_evrak_satir_no = cha_ch.cha_satir_no;
                                ode.sck_son_hareket_tarihi = cha_ch.cha_tarihi;
                                ode.sck_doviz_kur = 1;
                                ode.sck_sonpoz = (byte)Tools.Tamsayi(ss.sck_sonpoz);
                                ode.sck_taksit_sayisi = Tools.Tamsayi(ss.sck_taksit_sayisi);
                                ode.sck_kacinci_taksit = Tools.Tamsayi(ss.sck_kacinci_taksit);
                                ode.sck_uye_isyeri_no = Tools.getstring(ss.sck_uye_isyeri_no);
                                ode.sck_bankano = Tools.getstring(ss.sck_bankano);
                                ode.sck_banka_adres1 = Tools.getstring(ss.sck_banka_adres1);
                                ode.sck_sube_adres2 = Tools.getstring(ss.sck_sube_adres2);
                                ode.sck_hesapno_sehir = Tools.getstring(ss.sck_hesapno_sehir);
                                ode.sck_no = Tools.getstring(ss.sck_no);
                                ode.Sck_TCMB_Banka_kodu = Tools.getstring(ss.Sck_TCMB_Banka_kodu);
                                ode.Sck_TCMB_il_kodu = Tools.getstring(ss.Sck_TCMB_il_kodu);
                                ode.Sck_TCMB_Sube_kodu = Tools.getstring(ss.Sck_TCMB_Sube_kodu);
                                ode.sck_RECid_RECno = o.GetRandomRECidRECno();
                                ode.sck_Guid = Guid.NewGuid();
                                // odk keeps this Insert's result because, for tip 1 and tip 3
                                // rows, its Sonuc becomes soh_chatahsilatrecno. That links their
                                // movement rows to the payment order rather than to the payment
                                // movement.
                                var odk = ode.Insert(cmd, o);
                                if (!odk.Basarili)
                                {
                                    tr.Rollback();
                                    odk.Sonuc = "Kayıt Hatası: " + odk.Sonuc;
                                    return odk;
                                }
                                if (ss.tip == 1)
                                {
                                    // The loop runs only while tahsilseniserinosira is 0 and
                                    // raises it to 1 after one insert, so across the whole save
                                    // only the first tip 1 row creates a payment-table row. That
                                    // row holds tutar × sck_taksit_sayisi, as due and as paid; for
                                    // example, 500 with 6 installments records 3000. Every tip 1
                                    // row then adds its own movement row pointing at stt.so_guid.
                                    while (tahsilseniserinosira == 0)
                                    {
                                        stt.so_createdate = Tools.getdate(DateTime.Now);
                                        stt.so_createuser = Tools.Tamsayi(o.session.userid);
                                        stt.so_lastupdate = Tools.getdate(DateTime.Now);
                                        stt.so_lastupuser = Tools.Tamsayi(o.session.userid);
                                        stt.so_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                        stt.so_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                                        stt.so_ogrenciid = Tools.Tamsayi(ogrenciid);
                                        stt.so_ogrencikayitid = Tools.Tamsayi(kayitno);
                                        stt.so_odemetipi = 1;
                                        stt.so_tarih = Tools.getdate(DateTime.Now);
                                        stt.so_aciklama = Tools.getstring(ss.aciklama);
                                        stt.so_vadetarihi = Tools.getdate(ss.vade).Date;
                                        stt.so_odemesozutipi = (int)Tools.GetValueFromDescription<enumarations.TahsilatTipleri>("Nakit");
                                        stt.so_tutar = Tools.getdeci(ss.tutar) * Tools.getdeci(ss.sck_taksit_sayisi);
                                        stt.so_odenentutar = Tools.getdeci(ss.tutar) * Tools.getdeci(ss.sck_taksit_sayisi);
                                        stt.so_pozisyon = 4;
                                        stt.so_taksitsayisi = Tools.Tamsayi(ss.sck_taksit_sayisi);
                                        stt.so_hizmetcharecno = Tools.Tamsayi(faturasonuc.Sonuc);
                                        stt.so_guid = Guid.NewGuid();
                                        var sttr = stt.Insert(cmd);
                                        if (!sttr.Basarili)
                                        {
                                            tr.Rollback();
                                            sttr.Sonuc = "İşlem Başarısız";
                                            return sttr;
                                        }
                                        tahsilseniserinosira++;
                                    }
                                    sto.soh_createdate = Tools.getdate(DateTime.Now);
                                    sto.soh_createuser = Tools.Tamsayi(o.session.userid);
                                    sto.soh_lastupdate = Tools.getdate(DateTime.Now);
                                    sto.soh_lastupuser = Tools.Tamsayi(o.session.userid);
                                    sto.soh_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                    sto.soh_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                                    sto.soh_ogrenciid = Tools.Tamsayi(ogrenciid);
                                    sto.soh_ogrencikayitid = Tools.Tamsayi(kayitno);
                                    sto.soh_odemetipi = 1;
                                    sto.soh_tarih = Tools.getdate(DateTime.Now);
                                    sto.soh_aciklama = Tools.getstring(ss.aciklama);
                                    sto.soh_tutar = Tools.getdeci(ss.tutar);
                                    sto.soh_vadetarihi = Tools.getdate(ss.vade).Date;
                                    sto.soh_odemesozutipi = (int)Tools.GetValueFromDescription<enumarations.TahsilatTipleri>("Nakit");
                                    sto.soh_odenentutar = Tools.getdeci(ss.tutar);
                                    sto.soh_pozisyon = 4;
                                    sto.soh_chatahsilatrecno = Tools.Tamsayi(odk.Sonuc);
                                    sto.soh_odemetablosuguid = Tools.getguid(stt.so_guid);
                                    sto.soh_guid = Guid.NewGuid();
                                    returnvalue = sto.Insert(cmd);
                                    if (!returnvalue.Basarili)
                                    {
                                        tr.Rollback();
                                        returnvalue.Sonuc = "İşlem Başarısız";
                                        return returnvalue;
                                    }
                                }
                                // Tip 3 follows the same once-per-save pattern with its own
                                // counter, tahsilbelgeserinosira, and odemetipi 3. It writes one
                                // payment-table row for the first tip 3 row, then one movement row
                                // per tip 3 row, linked to that row's payment order.
                                if (ss.tip == 3)
                                {
                                    while (tahsilbelgeserinosira == 0)
                                    {
                                        stt.so_createdate = Tools.getdate(DateTime.Now);
                                        stt.so_createuser = Tools.Tamsayi(o.session.userid);
                                        stt.so_lastupdate = Tools.getdate(DateTime.Now);
                                        stt.so_lastupuser = Tools.Tamsayi(o.session.userid);
                                        stt.so_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                        stt.so_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                                        stt.so_ogrenciid = Tools.Tamsayi(ogrenciid);
                                        stt.so_ogrencikayitid = Tools.Tamsayi(kayitno);
                                        stt.so_odemetipi = 3;
                                        stt.so_tarih = Tools.getdate(DateTime.Now);
                                        stt.so_aciklama = Tools.getstring(ss.aciklama);
                                        stt.so_vadetarihi = Tools.getdate(ss.vade).Date;
                                        stt.so_odemesozutipi = (int)Tools.GetValueFromDescription<enumarations.TahsilatTipleri>("Nakit");
                                        stt.so_tutar = Tools.getdeci(ss.tutar) * Tools.getdeci(ss.sck_taksit_sayisi);
                                        stt.so_taksitsayisi = Tools.Tamsayi(ss.sck_taksit_sayisi);
                                        stt.so_odenentutar = Tools.getdeci(ss.tutar) * Tools.getdeci(ss.sck_taksit_sayisi);
                                        stt.so_pozisyon = 4;
                                        stt.so_hizmetcharecno = Tools.Tamsayi(faturasonuc.Sonuc);
                                        stt.so_guid = Guid.NewGuid();
                                        var sttr = stt.Insert(cmd);
                                        if (!sttr.Basarili)
                                        {
                                            tr.Rollback();
                                            sttr.Sonuc = "İşlem Başarısız";
                                            return sttr;
                                        }
                                        tahsilbelgeserinosira++;
                                    }
                                    sto.soh_createdate = Tools.getdate(DateTime.Now);
                                    sto.soh_createuser = Tools.Tamsayi(o.session.userid);
                                    sto.soh_lastupdate = Tools.getdate(DateTime.Now);
                                    sto.soh_lastupuser = Tools.Tamsayi(o.session.userid);
                                    sto.soh_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                    sto.soh_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                                    sto.soh_ogrenciid = Tools.Tamsayi(ogrenciid);
                                    sto.soh_ogrencikayitid = Tools.Tamsayi(kayitno);
                                    sto.soh_odemetipi = 3;
                                    sto.soh_tarih = Tools.getdate(DateTime.Now);
                                    sto.soh_aciklama = Tools.getstring(ss.aciklama);
                                    sto.soh_tutar = Tools.getdeci(ss.tutar);
                                    sto.soh_vadetarihi = Tools.getdate(ss.vade).Date;
                                    sto.soh_odemesozutipi = (int)Tools.GetValueFromDescription<enumarations.TahsilatTipleri>("Nakit");
                                    sto.soh_odenentutar = Tools.getdeci(ss.tutar);
                                    sto.soh_pozisyon = 4;
                                    sto.soh_chatahsilatrecno = Tools.Tamsayi(odk.Sonuc);
                                    sto.soh_odemetablosuguid = Tools.getguid(stt.so_guid);
                                    sto.soh_guid = Guid.NewGuid();
                                    returnvalue = sto.Insert(cmd);
                                    if (!returnvalue.Basarili)
                                    {
                                        tr.Rollback();
                                        returnvalue.Sonuc = "İşlem Başarısız";
                                        return returnvalue;
                                    }
                                }
                            }
                            // Advances after every row that reaches the loop body, whether or not
                            // it produced a payment order or payment-table rows.
                            tahsilsatirsira++;
                        }
                        // Tip 6 rows are written under the tip 34 sequence fatno with the
                        // invoice's series. Header fields set before the first loop, such as
                        // cha_tip and cha_altd_kur, stay on cha_ch, since only series, sequence,
                        // document type and the per-row fields are reassigned here.
                        foreach (var sk in bctahsilat.dsodemetablosu.Where(sx => sx.tip == 6))
                        {
                            cha_ch.cha_evrakno_seri = Tools.getstring(bc.cha_evrakno_seri);
                            cha_ch.cha_evrakno_sira = Tools.Tamsayi(fatno);
                            cha_ch.cha_evrak_tip = 34;
                            cha_ch.cha_satir_no = devirno;
                            cha_ch.cha_tarihi = Tools.getdate(sk.tarih).Date;
                            cha_ch.cha_cinsi = (byte)Tools.Tamsayi(sk.cha_cinsi);
                            cha_ch.cha_normal_Iade = 0;
                            cha_ch.cha_belge_tarih = Tools.getdate(sk.tarih).Date;
                            cha_ch.cha_aciklama = Tools.getstring(sk.aciklama);
                            cha_ch.cha_kod = Tools.getstring(cari.cari_kod);
                            cha_ch.cha_d_cins = 0;
                            cha_ch.cha_d_kur = 1;
                            cha_ch.cha_kasa_hizkod = Tools.getstring(sk.cha_kasa_hizkod);
                            cha_ch.cha_kasa_hizmet = (byte)Tools.Tamsayi(sk.cha_kasa_hizmet);
                            cha_ch.cha_karsidcinsi = 0;
                            cha_ch.cha_karsid_kur = 1;
                            cha_ch.cha_karsidgrupno = (byte)Tools.Tamsayi(sk.cha_karsidgrupno);
                            cha_ch.cha_meblag = Tools.getdeci(sk.tutar);
                            cha_ch.cha_aratoplam = Tools.getdeci(sk.tutar);
                            cha_ch.cha_vade = Setvade(Tools.getdate(sk.vade).Date);
                            cha_ch.cha_trefno = Tools.getstring(sk.cha_trefno);
                            cha_ch.cha_projekodu = Tools.getstring(o.session.reelist.akademikyil);
                            cha_ch.cha_karsisrmrkkodu = Tools.getstring(o.session.reelist.subekodu);
                            cha_ch.cha_srmrkkodu = Tools.getstring(o.session.reelist.subekodu);
                            cha_ch.cha_RECid_RECno = o.GetRandomRECidRECno();
                            cha_ch.cha_Guid = Guid.NewGuid();
                            var inr = cha_ch.Insert(cmd, o);
                            if (!inr.Basarili)
                            {
                                tr.Rollback();
                                inr.Sonuc = "Kayıt Hatası: " + inr.Sonuc;
                                return inr;
                            }
                            // devirno advances only after a successful insert, so consecutive tip
                            // 6 rows get line numbers 0, 1, 2.
                            devirno++;
                            // Each tip 6 row gets its own payment-table row and movement row with
                            // odemetipi 6. The movement row links to the tip 6 movement through
                            // inr.Sonuc.
                            stt.so_createdate = Tools.getdate(DateTime.Now);
                            stt.so_createuser = Tools.Tamsayi(o.session.userid);
                            stt.so_lastupdate = Tools.getdate(DateTime.Now);
                            stt.so_lastupuser = Tools.Tamsayi(o.session.userid);
                            stt.so_subekodu = Tools.getstring(o.session.reelist.subekodu);
                            stt.so_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                            stt.so_ogrenciid = Tools.Tamsayi(ogrenciid);
                            stt.so_ogrencikayitid = Tools.Tamsayi(kayitno);
                            stt.so_odemetipi = 6;
                            stt.so_tarih = Tools.getdate(DateTime.Now);
                            stt.so_aciklama = Tools.getstring(sk.aciklama);
                            stt.so_vadetarihi = Tools.getdate(sk.vade).Date;
                            stt.so_odemesozutipi = (int)Tools.GetValueFromDescription<enumarations.TahsilatTipleri>("Nakit");
                            stt.so_tutar = Tools.getdeci(sk.tutar);
                            stt.so_odenentutar = Tools.getdeci(sk.tutar);
                            stt.so_pozisyon = 4;
                            stt.so_hizmetkodu = Tools.getstring(bctahsilat.hizmetkodu);
                            stt.so_hizmetcharecno = Tools.Tamsayi(faturasonuc.Sonuc);
                            stt.so_taksitsayisi = 0;
                            stt.so_guid = Guid.NewGuid();
                            var sttr2 = stt.Insert(cmd);
                            if (!sttr2.Basarili)
                            {
                                tr.Rollback();
                                sttr2.Sonuc = "İşlem Başarısız";
                                return sttr2;
                            }
                            sto.soh_createdate = Tools.getdate(DateTime.Now);
                            sto.soh_createuser = Tools.Tamsayi(o.session.userid);
                            sto.soh_lastupdate = Tools.getdate(DateTime.Now);
                            sto.soh_lastupuser = Tools.Tamsayi(o.session.userid);
                            sto.soh_subekodu = Tools.getstring(o.session.reelist.subekodu);
                            sto.soh_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                            sto.soh_ogrenciid = Tools.Tamsayi(ogrenciid);
                            sto.soh_ogrencikayitid = Tools.Tamsayi(kayitno);
                            sto.soh_odemetipi = 6;
                            sto.soh_tarih = Tools.getdate(DateTime.Now);
                            sto.soh_aciklama = Tools.getstring(sk.aciklama);
                            sto.soh_tutar = Tools.getdeci(sk.tutar);
                            sto.soh_vadetarihi = Tools.getdate(sk.vade).Date;
                            sto.soh_odemesozutipi = (int)Tools.GetValueFromDescription<enumarations.TahsilatTipleri>("Nakit");
                            sto.soh_odenentutar = Tools.getdeci(sk.tutar);
                            sto.soh_pozisyon = 4;
                            sto.soh_chatahsilatrecno = Tools.Tamsayi(inr.Sonuc);
                            sto.soh_odemetablosuguid = Tools.getguid(stt.so_guid);
                            sto.soh_guid = Guid.NewGuid();
                            returnvalue = sto.Insert(cmd);
                            if (!returnvalue.Basarili)
                            {
                                tr.Rollback();
                                returnvalue.Sonuc = "İşlem Başarısız";
                                return returnvalue;
                            }
                        }
                        // Writes a debit/credit matching row for every input row except tip 4, so
                        // tip 6 rows are included here. The debit side is the invoice's record
                        // reference from faturasonuc, and both due dates and the amount come from
                        // the row. chk_Borc_uid and chk_AlcRECid take the values that
                        // cha_ch.cha_Guid and returnvalue.Sonuc hold when this loop starts;
                        // nothing inside the loop changes either of them.
                        foreach (var ss in bctahsilat.dsodemetablosu.Where(sx => sx.tip != 4))
                        {
                            CARI_HAREKET_BORC_ALACAK_ESLEME carieslesme = new CARI_HAREKET_BORC_ALACAK_ESLEME();
                            carieslesme.Temizle();
                            carieslesme.chk_fileid = 74;
                            carieslesme.chk_create_user = Tools.Tamsayi(o.session.erp.erpuserno);
                            carieslesme.chk_lastup_user = Tools.Tamsayi(o.session.erp.erpuserno);
                            carieslesme.chk_create_date = DateTime.Now;
                            carieslesme.chk_lastup_date = DateTime.Now;
                            carieslesme.chk_special1 = "REEL";
                            carieslesme.chk_ChKodu = Tools.getstring(bctahsilat.carikod);
                            carieslesme.chk_BorcDBid = 0;
                            carieslesme.chk_BorcRECid = Tools.Tamsayi(faturasonuc.Sonuc);
                            carieslesme.chk_Borc_uid = Tools.getguid(cha_ch.cha_Guid);
                            carieslesme.chk_BorcVade = Tools.getdate(ss.vade).Date;
                            carieslesme.chk_Alacakvade = Tools.getdate(ss.vade).Date;
                            carieslesme.chk_Tutar = Tools.getdeci(ss.tutar);
                            carieslesme.chk_AlcDBid = 0;
                            carieslesme.chk_AlcRECid = Tools.Tamsayi(returnvalue.Sonuc);
                            carieslesme.chk_Aciklama1 = "REEL";
                            carieslesme.chk_RECid_RECno = o.GetRandomRECidRECno();
                            carieslesme.chk_Guid = Guid.NewGuid();
                            var car = carieslesme.Insert(cmd, o);
                            if (!car.Basarili)
                            {
                                tr.Rollback();
                                car.Sonuc = "Kayıt Hatası: " + car.Sonuc;
                                return car;
                            }
                        }
                        // Tip 4 rows produce only a payment-table row, with no movement, payment
                        // order or matching row. The amount is odemesozututar rather than tutar,
                        // nothing is recorded as paid, and position is 0. The tahsilat type comes
                        // from the row's own odemesozutahsilattipi description, and the row's own
                        // hizmetkodu is stored.
                        foreach (var sk in bctahsilat.dsodemetablosu.Where(sx => sx.tip == 4))
                        {
                            stt.so_createdate = Tools.getdate(DateTime.Now);
                            stt.so_createuser = Tools.Tamsayi(o.session.userid);
                            stt.so_lastupdate = Tools.getdate(DateTime.Now);
                            stt.so_lastupuser = Tools.Tamsayi(o.session.userid);
                            stt.so_subekodu = Tools.getstring(o.session.reelist.subekodu);
                            stt.so_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                            stt.so_ogrenciid = Tools.Tamsayi(ogrenciid);
                            stt.so_ogrencikayitid = Tools.Tamsayi(kayitno);
                            stt.so_odemetipi = 4;
                            stt.so_tarih = Tools.getdate(DateTime.Now);
                            stt.so_aciklama = Tools.getstring(sk.aciklama);
                            stt.so_tutar = Tools.getdeci(sk.odemesozututar);
                            stt.so_vadetarihi = Tools.getdate(sk.vade).Date;
                            stt.so_odemesozutipi = (int)Tools.GetValueFromDescription<enumarations.TahsilatTipleri>(Tools.getstring(sk.odemesozutahsilattipi));
                            stt.so_odenentutar = 0;
                            stt.so_pozisyon = 0;
                            stt.so_taksitsayisi = Tools.Tamsayi(sk.sck_taksit_sayisi);
                            stt.so_hizmetcharecno = Tools.Tamsayi(faturasonuc.Sonuc);
                            stt.so_hizmetkodu = Tools.getstring(sk.hizmetkodu);
                            stt.so_guid = Guid.NewGuid();
                            returnvalue = stt.Insert(cmd);
                            if (!returnvalue.Basarili)
                            {
                                tr.Rollback();
                                returnvalue.Sonuc = "İşlem Başarısız";
                                return returnvalue;
                            }
                        }
                        // The commit runs only after every loop has succeeded; returnvalue then
                        // carries a success message in place of the last Insert's result.
                        tr.Commit();
                        returnvalue.Sonuc = "Satış Gerçekleştirilmiştir ...";
                        returnvalue.Basarili = true;
                    }
                }
            }
            catch (Exception Ex)
            {
                // Exceptions from anywhere in the save, including the lookups and the Rows[0]
                // access, end here and are returned as Basarili false with the exception's full
                // text.
                returnvalue.Basarili = false;
                returnvalue.Sonuc = Ex.ToString();
            }
            return returnvalue;
        }
        /// <summary>
        /// Same local/remote dispatch, but both arguments are sent to the remote route in order.
        /// The caller name here is GetType().ToString(), the namespace-qualified name, where the
        /// other dispatchers pass GetType().Name.
        /// </summary>
        public DefaultReturn HizmeteGoreOgrenciList(string hizmetkodu,string ogrenciadi)
        {
            DefaultReturn returnvalue = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                returnvalue = HizmeteGoreOgrenciListlocal(hizmetkodu, ogrenciadi);
            }
            else
            {
                returnvalue = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1057/HizmeteGoreOgrenciList", new List<string>() { hizmetkodu,ogrenciadi }, session, GetType().ToString());
            }
            return returnvalue;
        }
        public DefaultReturn HizmeteGoreOgrenciListlocal(string hizmetkodu, string ogrenciadi)
        {
            DefaultReturn returnvalue = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    if (hizmetkodu == "")
                    {
                        returnvalue.Basarili = false;
                        returnvalue.Sonuc = "Hizmet Seçmelisiniz";
                        return returnvalue;
                    }
                    cmd.CommandText = @"exec reelsp_1057_Hizmetegoreogrenciler @ns,@ctrl,@userid,@kod,@ogrenciadi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@kod", Tools.getstring(hizmetkodu));
                    cmd.Parameters.AddWithValue("@ogrenciadi", Tools.mysearch(ogrenciadi));
                    DataTable dts = new DataTable();
                    dts.Load(cmd.ExecuteReader());
                    returnvalue.Basarili = true;
                    returnvalue.Sonuc = Tools.tojson(dts);
                }
            }
            catch (Exception Ex)
            {
                returnvalue.Basarili = false;
                returnvalue.Sonuc = Ex.ToString();
            }
            return returnvalue;
        }


    }
}
