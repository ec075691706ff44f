/*
 * Turns two hotel folio XML exports into invoice candidates, then writes the chosen candidates
 * into the ERP database as account movements. Listele and Kaydet each read the session flag
 * localdencalis to decide where the work runs: locally against SQL Server, or by posting the EVRAK
 * as JSON to an API address built from session.apipath. ListeleLokal reads the type-63 document
 * numbers already posted and the known accounts. It matches each folio in the main XML to a guest
 * row in the OSR XML by BILL_NO and returns a FATURA list as JSON, with a status and a message for
 * each row. The caller sets sec on the rows it wants and passes the list back to KaydetLokal. In
 * one transaction, KaydetLokal creates any missing account, address and ledger account, then
 * inserts movement lines, accounting entries and document notes for each invoice.
 */
using ReelClassLibrary.MIKRO.Tables;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using ZallaNix.OutSource;
using ZallaNix.Evvavo.Entegrasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    /// <summary>
    /// Gets o and session from BaseModel. o supplies the connection string, the ERP settings under
    /// o.session.erp and the record-id generator used by both local methods. session supplies the
    /// API base path for the remote calls.
    /// </summary>
    public class mdl_69_aktarim : BaseModel
    {
        public mdl_69_aktarim(Oturum o, SessionUser session) : base(o, session)
        {
        }

        public DefaultReturn Listele(EVRAK evrak)
        {
            DefaultReturn c = new DefaultReturn();
            // Tools.getbool turns the session flag into a bool. When it is true, the listing runs
            // on this process's own database connection. Otherwise the remote API does the work
            // and its DefaultReturn is returned as the result.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleLokal(evrak);
            }
            else
            {
                // The EVRAK is the only argument sent: it is serialized to JSON and wrapped in a
                // one-element list, and the class name goes along with the session.
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_69/Listele", new List<string> { Tools.tojson(evrak) }, session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Builds one FATURA for each folio that matches a guest row, and writes nothing to the
        /// database. A folio with no OSR match is skipped and only reported in hatamesaji. A
        /// matched folio that fails a check is still returned, with fatura false and the reason in
        /// aciklama, so the caller can show every row. Any exception ends the whole listing with
        /// Basarili false and the exception text in Sonuc; a date that does not fit the given
        /// format or an amount that is not a number are examples. Rows built before the exception
        /// are then lost.
        /// </summary>
        public DefaultReturn ListeleLokal(EVRAK evrakdty)
        {
            DefaultReturn c = new DefaultReturn();
            List<FATURA> dsfatura = new List<FATURA>();
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // Switching databases after Open makes both reads below run against the ERP
                    // database named in the session, not the connection string's default.
                    cn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd1 = cn.CreateCommand();
                    // A timeout of 0 lets the two full-table reads run with no time limit.
                    cmd1.CommandTimeout = 0;

                    List<FATURALIST> dsf = new List<FATURALIST>();

                    List<CARILIST> dscari = new List<CARILIST>();

                    // Collects every series/number pair already posted with document type 63.
                    // GROUP BY folds the several movement lines of one document into a single
                    // pair. At the end of each folio, this list decides whether the folio was
                    // already imported.
                    cmd1.CommandText = "select cha_evrakno_seri,cha_evrakno_sira FROM CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=63 group by cha_evrakno_seri,cha_evrakno_sira";
                    cmd1.Parameters.Clear();
                    SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                    DataTable dt1 = new DataTable();
                    da1.Fill(dt1);
                    dsf = new List<FATURALIST>();
                    // The DataTable goes through JSON so that its column names bind by name to the
                    // FATURALIST properties.
                    dsf = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FATURALIST>>(Tools.tojson(dt1));

                    // Leaves out the two fixed tax numbers that folios without a usable number
                    // receive below. Such folios therefore never match an existing account and get
                    // a new account on save.
                    cmd1.CommandText = "select cari_kod,cari_vdaire_no,cari_efatura_fl from CARI_HESAPLAR with(nolock) where cari_vdaire_no not in ('11111111111','22222222222')";
                    cmd1.Parameters.Clear();
                    SqlDataAdapter da2 = new SqlDataAdapter(cmd1);
                    DataTable dt2 = new DataTable();
                    da2.Fill(dt2);
                    dscari = new List<CARILIST>();
                    dscari = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CARILIST>>(Tools.tojson(dt2));


                    Serializer ser = new Serializer();
                    // xml is read into the date-grouped folio model and osrxml into the guest-row
                    // model; the two are joined only by BILL_NO.
                    var objectOSR = ser.Deserialize<LIST_G_GRPBY>(evrakdty.xml);
                    var objectOSRC9 = ser.Deserialize<LIST_G_C9>(evrakdty.osrxml);
                    foreach (var dty in objectOSR.G_GRPBY)
                    {
                        // GRPBY is the group's date text. It is parsed with tarihformati for every
                        // folio in the group and becomes the invoice date.
                        string fattarih = dty.GRPBY;
                        foreach (var evrak in dty.LIST_G_FOLIO_NO.G_FOLIO_NO)
                        {
                            // Matches on the exact BILL_NO text. If the OSR XML holds duplicate
                            // BILL_NO values, Find returns the first of them.
                            G_C9 gc9 = objectOSRC9.G_C9.Find(x => x.BILL_NO == evrak.BILL_NO);
                            if (gc9 == null)
                            {
                                // Messages build up one per line, and the loop moves on to the
                                // next folio without adding a row.
                                c.hatamesaji = c.hatamesaji + "2028 XML de olup OSR XML ile Eşleşmeyen Misafir Bulunmaktadır. Folio No: " + evrak.BILL_NO + Environment.NewLine;
                                continue;
                            }

                            FATURA fat = new FATURA();
                            // Each row starts valid with aciklama OK. The checks below set fatura
                            // to false with a reason, and only an account match sets it back to
                            // true.
                            fat.fatura = true;
                            fat.aciklama = "OK";
                            fat.dshizmet = new List<HIZMET>();
                            fat.tarih = DateTime.ParseExact(fattarih, evrakdty.tarihformati, System.Globalization.CultureInfo.InvariantCulture);
                            // The series starts as earevrakseri. It switches to efatevrakseri only
                            // when the matched account has cari_efatura_fl set. The duplicate
                            // check at the end uses whichever series was chosen.
                            fat.evrakseri = evrakdty.earevrakseri;
                            // Tools.Tamsayi turns BILL_NO into the document number. A result of 0
                            // or less fails the number check further down.
                            fat.evraksira = Tools.Tamsayi(evrak.BILL_NO);

                            fat.email = Tools.getstring(evrak.EMAIL);
                            fat.guestname = gc9.Adi;
                            fat.guestsurname = gc9.Soyadi;
                            fat.Country = gc9.National;
                            // Stay dates are parsed with fistarihformati and kept as dd.MM.yyyy
                            // text for the document notes written on save.
                            var cg = DateTime.ParseExact(gc9.GirisTarihi, evrakdty.fistarihformati, System.Globalization.CultureInfo.InvariantCulture);
                            var ct = DateTime.ParseExact(gc9.CikisTarihi, evrakdty.fistarihformati, System.Globalization.CultureInfo.InvariantCulture);
                            fat.GirisTarihi = cg.ToString("dd.MM.yyyy");
                            fat.CikisTarihi = ct.ToString("dd.MM.yyyy");
                            fat.ReferansNo = Tools.getstring(gc9.CustomRefNo);
                            fat.room = Tools.getstring(evrak.ROOM);
                            fat.sec = false;
                            fat.unvan = Tools.getstring(evrak.PAYEE_NAME);
                            fat.vergino = Tools.getstring(evrak.CUSTOMERTAXNO);
                            // An empty tax number, one with any non-digit, or one starting with 00
                            // for a non-TR guest is replaced by a fixed value. That value is
                            // 11111111111 when National is TR and 22222222222 otherwise. For
                            // example, a TR guest with 12A4 gets 11111111111. A TR guest with
                            // 0012345678 keeps the number, while a DE guest with the same number
                            // gets 22222222222.
                            if (string.IsNullOrEmpty(fat.vergino))
                            {
                                if (Tools.getstring(gc9.National) != "TR") fat.vergino = "22222222222";
                                else fat.vergino = "11111111111";
                            }
                            else
                            {
                                var cd = fat.vergino.All(char.IsDigit);
                                if (!cd)
                                {
                                    if (Tools.getstring(gc9.National) != "TR") fat.vergino = "22222222222";
                                    else fat.vergino = "11111111111";
                                }
                                else
                                {
                                    if (fat.vergino.StartsWith("00"))
                                    {
                                        if (Tools.getstring(gc9.National) != "TR") fat.vergino = "22222222222";
                                    }
                                }
                            }

                            var cr = DateTime.ParseExact(evrak.BILL_GENERATION_DATE, evrakdty.fistarihformati, System.Globalization.CultureInfo.InvariantCulture);

                            string carikod = "";
                            if (string.IsNullOrEmpty(fat.vergino))
                            {
                                fat.fatura = false;
                                fat.aciklama = "Vergi Numarası Bulunamadı!";
                            }
                            else
                            {
                                // Looks up the account by exact tax-number text. The fixed values
                                // never match here, because the account query left them out.
                                var car = dscari.Find(x => x.cari_vdaire_no == fat.vergino);
                                if (car == null)
                                {
                                    carikod = "";
                                    // With no account found, the number must be 10 or 11
                                    // characters long. For example, 1234567890 passes and
                                    // 123456789 fails; both fixed values are 11 characters and
                                    // pass.
                                    if (fat.vergino.Length != 10 && fat.vergino.Length != 11)
                                    {
                                        fat.fatura = false;
                                        fat.aciklama = "Vergi No 10 veya 11 karakterden oluşması gerekmektedir!";

                                    }
                                }
                                else
                                {
                                    // A found account makes the save step reuse its code, with no
                                    // new account, address or ledger record.
                                    carikod = car.cari_kod;
                                    fat.caribulundu = true;
                                    fat.fatura = true;
                                    fat.carikod = carikod;
                                    if (car.cari_efatura_fl)
                                    {
                                        fat.evrakseri = evrakdty.efatevrakseri;
                                    }
                                }
                            }


                            //KDV'Sİ 18 OLANLAR
                            if (decimal.Parse(evrak.NET18, System.Globalization.CultureInfo.InvariantCulture) > 0)
                            {
                                // The totals come from TOTAL_GROSS and TOTAL_NET and are set only
                                // inside a rate block. When neither NET18 nor NET8 is above 0,
                                // they stay 0 and the row fails the amount check. All amounts are
                                // parsed with the invariant culture, so the XML must use '.' as
                                // the decimal separator.
                                fat.kdvdahiltutar = decimal.Parse(evrak.TOPLAMTUTAR, System.Globalization.CultureInfo.InvariantCulture);
                                fat.aratoplam = decimal.Parse(evrak.ARATOPLAM, System.Globalization.CultureInfo.InvariantCulture);
                                HIZMET h = new HIZMET();
                                h.aciklama = "% 18";
                                h.cha_hizmetkodu = evrakdty.kdv18;
                                // On save, pointer 4 sends this line's tax to cha_vergi4; pointer
                                // 3, in the block below, sends it to cha_vergi3.
                                h.cha_vergipointer = 4;
                                h.cha_aratoplam = decimal.Parse(evrak.NET18, System.Globalization.CultureInfo.InvariantCulture);
                                h.cha_vergi = decimal.Parse(evrak.KDV18, System.Globalization.CultureInfo.InvariantCulture);
                                // The line gross is net plus tax. For example, NET1_AMT 100.00 and
                                // TAX1_AMT 18.00 give cha_aratoplam 100, cha_vergi 18 and
                                // cha_meblag 118.
                                h.cha_meblag = h.cha_aratoplam + h.cha_vergi;
                                fat.dshizmet.Add(h);
                            }

                            //KDV'Sİ 8 OLANLAR
                            if (decimal.Parse(evrak.NET8, System.Globalization.CultureInfo.InvariantCulture) > 0)
                            {
                                // Both rate blocks assign the same totals. A folio with both rates
                                // therefore has one pair of totals and two HIZMET lines, the NET18
                                // line first.
                                fat.kdvdahiltutar = decimal.Parse(evrak.TOPLAMTUTAR, System.Globalization.CultureInfo.InvariantCulture);
                                fat.aratoplam = decimal.Parse(evrak.ARATOPLAM, System.Globalization.CultureInfo.InvariantCulture);
                                HIZMET h = new HIZMET();
                                h.aciklama = "% 8";
                                h.cha_hizmetkodu = evrakdty.kdv8;
                                h.cha_vergipointer = 3;
                                h.cha_aratoplam = decimal.Parse(evrak.NET8, System.Globalization.CultureInfo.InvariantCulture);
                                h.cha_vergi = decimal.Parse(evrak.KDV8, System.Globalization.CultureInfo.InvariantCulture);
                                h.cha_meblag = h.cha_aratoplam + h.cha_vergi;
                                fat.dshizmet.Add(h);
                            }

                            // The amount check takes precedence over the number check, so a row
                            // with a zero total and number 0 reports only the amount message.
                            if (fat.kdvdahiltutar <= 0)
                            {
                                fat.fatura = false;
                                fat.aciklama = "Fatura Tutarı 0 dan büyük olmalıdır!";
                            }
                            else if (fat.evraksira <= 0)
                            {
                                fat.fatura = false;
                                fat.aciklama = "Fatura Evrak No 0 olamaz!";
                            }

                            // This check runs last, so an already posted series/number pair
                            // replaces any earlier message. faturabulundu marks the row as posted,
                            // and fatura false keeps it out of the save.
                            var fatbul = dsf.Find(x => x.cha_evrakno_seri == fat.evrakseri && x.cha_evrakno_sira == fat.evraksira);
                            if (fatbul != null)
                            {
                                fat.fatura = false;
                                fat.faturabulundu = true;
                                fat.aciklama = "Evrak Noya Ait Fatura Bulundu!";
                            }
                            // Every matched folio is added whether or not it passed the checks.
                            dsfatura.Add(fat);
                        }
                    }
                }
                c.Basarili = true;
                // Sonuc holds the row list as JSON. hatamesaji can still list unmatched folios
                // when Basarili is true.
                c.Sonuc = Tools.tojson(dsfatura);
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        public DefaultReturn Kaydet(EVRAK evrak, List<FATURA> dsfatura)
        {
            DefaultReturn c = new DefaultReturn();
            // Uses the same session flag as Listele to choose between local and remote execution.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = KaydetLokal(evrak, dsfatura);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_69/Listele", new List<string> { Tools.tojson(evrak) }, session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Saves every row that is both selected (sec) and valid (fatura) in one transaction. Each
        /// row goes through four steps in order: find or create the account, insert one movement
        /// line per HIZMET, generate the accounting entries, then replace the document notes. The
        /// first failing step rolls back all rows and returns that step's DefaultReturn, so the
        /// chosen invoices are either all written or none are. On success, Sonuc keeps the text of
        /// the last insert.
        /// </summary>
        public DefaultReturn KaydetLokal(EVRAK evrak, List<FATURA> dsfatura)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd1 = cn.CreateCommand();
                    cmd1.CommandTimeout = 0;
                    // These helpers are created once and reused for every row; Temizle is called
                    // on c_h and ea before each is filled again.
                    CARI_HESAPLAR_MDL cr_c = new CARI_HESAPLAR_MDL();
                    CARI_HESAP_ADRESLERI_MDL cr_c_a = new CARI_HESAP_ADRESLERI_MDL();
                    mdlmukellefsorgula cr_m = new mdlmukellefsorgula(o, o.session);
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_HAREKETLERI c_h = new WelmeVia.MIKRO.Ortak.CARI_HESAP_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI ea = new WelmeVia.MIKRO.Ortak.EVRAK_ACIKLAMALARI();

                    // An empty list and a list with no selected row both return before any
                    // transaction is opened.
                    if (dsfatura.Count == 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                        return c;
                    }

                    // This check counts selected rows only. The loop below also requires fatura,
                    // so selected rows that failed the listing checks are not saved.
                    List<FATURA> s = dsfatura.FindAll(x => x.sec);
                    if (s.Count == 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Seçili Fatura Bulunamadı!";
                        return c;
                    }

                    string carikod = "";
                    mdlmukellefsorgula.MUKELLEF mk = new mdlmukellefsorgula.MUKELLEF();

                    // Every write in the loop is issued through cmd1. cmd1 carries this
                    // ReadUncommitted transaction, so the helpers that receive cmd1 run inside it
                    // and a single Rollback or Commit covers all rows.
                    SqlTransaction tr = cmd1.Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd1.Transaction = tr;

                    foreach (var dty in dsfatura.Where(x => x.fatura && x.sec))
                    {
                        // mk is reset for each row, so an address is written only for a row whose
                        // tax number was looked up in this pass.
                        mk = null;
                        if (dty.caribulundu)
                        {
                            carikod = dty.carikod;
                        }
                        else
                        {
                            // The new account code comes from the database function
                            // reelfn_0_OtoCariKod, given carikodbaslangic and the integer value of
                            // cariuzunluk.
                            cmd1.CommandText = "select dbo.reelfn_0_OtoCariKod(@caribaslangic,@uzunluk)";
                            cmd1.Parameters.Clear();
                            cmd1.Parameters.AddWithValue("@caribaslangic", evrak.carikodbaslangic);
                            cmd1.Parameters.AddWithValue("@uzunluk", Tools.Tamsayi(evrak.cariuzunluk));
                            carikod = Tools.getstring(cmd1.ExecuteScalar());

                            ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR cr = new ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR();
                            cr.cari_special1 = "REEL";
                            cr.cari_kod = carikod;
                            cr.cari_vdaire_no = Tools.getstring(dty.vergino);
                            // The two fixed tax numbers skip the lookup. The guest's country
                            // becomes the tax office name, and surname and name become the two
                            // title lines. mk stays null, so no address record is written.
                            if (dty.vergino == "11111111111" || dty.vergino == "22222222222")
                            {
                                cr.cari_vdaire_no = dty.vergino;
                                cr.cari_vdaire_adi = dty.Country;
                                cr.cari_unvan1 = dty.guestsurname;
                                cr.cari_unvan2 = dty.guestname;
                            }
                            else
                            {
                                mdlmukellefsorgula.BaseClass bs = new mdlmukellefsorgula.BaseClass();
                                bs.kullaniciadi = evrak.kullaniciadi;
                                bs.sifre = evrak.sifre;
                                bs.vkn = Tools.getstring(dty.vergino);
                                // Any other number is looked up through mdlmukellefsorgula with
                                // the EVRAK's user name and password. A failed lookup rolls back
                                // all rows saved so far and replaces the message with the tax
                                // number and the payee name.
                                c = cr_m.MukellefSorgula(bs);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    c.Sonuc = dty.vergino + " Vergi Nolu " + dty.unvan + " Müşteri Noterler Birliğinde Bulunamadı!";
                                    return c;
                                }
                                else
                                {
                                    mk = Newtonsoft.Json.JsonConvert.DeserializeObject<mdlmukellefsorgula.MUKELLEF>(c.Sonuc);
                                    // An 11-digit number gets surname and name in the two title
                                    // lines; any other length gets the single cariunvan. The tax
                                    // number and tax office are then taken from the lookup result
                                    // rather than from the folio.
                                    if (dty.vergino.Length == 11)
                                    {
                                        cr.cari_unvan1 = mk.Soyadi;
                                        cr.cari_unvan2 = mk.Adi;
                                    }
                                    else
                                    {
                                        cr.cari_unvan1 = mk.cariunvan;
                                    }
                                    cr.cari_vdaire_no = mk.vergino;
                                    cr.cari_vdaire_adi = mk.vergidairesi;
                                }
                            }
                            // The ledger code equals the account code. Address number 1 here
                            // matches adr_adres_no and cha_adres_no written below.
                            cr.cari_muh_kod = carikod;
                            cr.cari_doviz_cinsi = 0;
                            cr.cari_doviz_cinsi1 = 255;
                            cr.cari_doviz_cinsi2 = 255;
                            cr.cari_fatura_adres_no = 1;
                            cr.cari_sevk_adres_no = 1;
                            cr.cari_EMail = Tools.getstring(dty.email);
                            // The account insert receives cmd1 and so joins the transaction; a
                            // failure rolls back every row.
                            c = cr_c.CariKaydet(cmd1, o, cr);
                            if (!c.Basarili)
                            {
                                tr.Rollback();
                                return c;
                            }

                            if (mk != null)
                            {
                                ReelClassLibrary.MIKRO.Tables.CARI_HESAP_ADRESLERI cra = new ReelClassLibrary.MIKRO.Tables.CARI_HESAP_ADRESLERI();
                                cra.adr_special1 = "REEL";
                                cra.adr_cari_kod = carikod;
                                cra.adr_adres_no = 1;
                                cra.adr_cadde = mk.adres;
                                // Addresses longer than 50 characters are split: the first 50 go
                                // to adr_cadde and the rest to adr_sokak. For example, a
                                // 70-character address is stored as 50 plus 20.
                                if (mk.adres.Length > 50)
                                {
                                    cra.adr_cadde = mk.adres.Substring(0, 50);
                                    cra.adr_sokak = mk.adres.Substring(50);
                                }
                                else
                                {
                                    cra.adr_cadde = mk.adres;
                                }
                                cra.adr_ilce = mk.ilce;
                                cra.adr_il = mk.il;
                                c = cr_c_a.AdresKaydet(cmd1, o, cra);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }

                            WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI mp = new WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI();
                            mp.Temizle();
                            // A ledger account with the same code is inserted only when ReadData
                            // does not find one, so an existing ledger code is left as it is.
                            if (!mp.ReadData(cmd1, carikod, o.session.erp.erpversiyon, enumarations.okumaTipi.HescikKod).Basarili)
                            {
                                mp.muh_fileid = 1;
                                mp.muh_create_user = o.session.erp.erpuserno;
                                mp.muh_create_date = DateTime.Now;
                                mp.muh_lastup_user = o.session.erp.erpuserno;
                                mp.muh_lastup_date = DateTime.Now;
                                mp.muh_special1 = "REEL";
                                mp.muh_special2 = "";
                                mp.muh_special3 = "";
                                mp.muh_hesap_kod = carikod;
                                // With surname in cari_unvan1 and name in cari_unvan2, the ledger
                                // name reads surname, a space, then name. A company title alone is
                                // used unchanged.
                                if (string.IsNullOrEmpty(cr.cari_unvan2))
                                {
                                    mp.muh_hesap_isim1 = cr.cari_unvan1;
                                }
                                else
                                {
                                    mp.muh_hesap_isim1 = cr.cari_unvan1 + " " + cr.cari_unvan2;
                                }
                                mp.muh_RECid_RECno = o.GetRandomRECidRECno();
                                mp.muh_Guid = Guid.NewGuid();
                                c = mp.Insert(cmd1, o);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    c.Sonuc = "Muhase Hesap Planı Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + c.Sonuc;
                                    return c;
                                }
                            }
                        }

                        // The account must be readable before any movement is written, whether it
                        // was found during listing or just created; a failure rolls back all rows.
                        c = cr_c.ReadData(o, carikod);
                        if (!c.Basarili)
                        {
                            tr.Rollback();
                            return c;
                        }
                        // The header fields set here are the same for every HIZMET line of this
                        // invoice; only the fields inside the line loop change.
                        c_h.Temizle();
                        c_h.cha_fileid = 51;
                        c_h.cha_create_user = o.session.erp.erpuserno;
                        c_h.cha_create_date = DateTime.Now;
                        c_h.cha_lastup_user = o.session.erp.erpuserno;
                        c_h.cha_lastup_date = DateTime.Now;
                        c_h.cha_special1 = "REEL";
                        c_h.cha_special2 = "";
                        c_h.cha_special3 = "";
                        c_h.cha_firmano = o.session.erp.erpfirmano;
                        c_h.cha_subeno = o.session.erp.erpsubeno;
                        c_h.cha_evrak_tip = 63;
                        c_h.cha_evrakno_seri = dty.evrakseri;
                        c_h.cha_evrakno_sira = dty.evraksira;
                        c_h.cha_tarihi = dty.tarih;
                        c_h.cha_tip = 0;
                        c_h.cha_cinsi = 8;
                        c_h.cha_belge_tarih = dty.tarih;
                        c_h.cha_cari_cins = 0;
                        c_h.cha_kod = carikod;
                        c_h.cha_ciro_cari_kodu = carikod;
                        c_h.cha_d_cins = 0;
                        c_h.cha_d_kur = 1;
                        // Looks up the alternate-currency rate for the invoice date, using the
                        // currency and rate method from the ERP session settings.
                        c_h.cha_altd_kur = Tools.KurBul(cmd1, o.session.erp.alternatifdoviz, c_h.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        c_h.cha_grupno = 0;
                        c_h.cha_srmrkkodu = "";
                        c_h.cha_kasa_hizmet = 3;
                        c_h.cha_karsidcinsi = 0;
                        c_h.cha_karsid_kur = 1;
                        c_h.cha_miktari = 1;
                        c_h.cha_adres_no = 1;
                        c_h.cha_e_islem_turu = 1;
                        int kr = 0;
                        foreach (var gt in dty.dshizmet)
                        {
                            c_h.cha_satir_no = kr;
                            c_h.cha_kasa_hizkod = gt.cha_hizmetkodu;
                            c_h.cha_meblag = gt.cha_meblag;
                            c_h.cha_aratoplam = gt.cha_aratoplam;
                            c_h.cha_vergipntr = (byte)gt.cha_vergipointer;
                            // Because c_h is reused between lines, the slot for the other pointer
                            // is zeroed. For example, the second line of a two-rate invoice clears
                            // the cha_vergi4 value left by the first line.
                            if (gt.cha_vergipointer == 4)
                            {
                                c_h.cha_vergi4 = gt.cha_vergi;
                                c_h.cha_vergi3 = 0;
                            }
                            else if (gt.cha_vergipointer == 3)
                            {
                                c_h.cha_vergi3 = gt.cha_vergi;
                                c_h.cha_vergi4 = 0;
                            }
                            // Each line gets its own record id and GUID while sharing the series
                            // and number of the invoice.
                            c_h.cha_RECid_RECno = o.GetRandomRECidRECno();
                            c_h.cha_Guid = Guid.NewGuid();
                            c = c_h.Insert(cmd1, o);
                            if (!c.Basarili)
                            {
                                tr.Rollback();
                                c.Sonuc = "Cari Hareket Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + c.Sonuc;
                                return c;
                            }
                            kr++;
                        }

                        ZallaNix.MIKRO.MUHASEBE_FISLERI_MDL m_f = new ZallaNix.MIKRO.MUHASEBE_FISLERI_MDL();
                        // Accounting entries are generated only after all lines of the invoice
                        // exist. They use the document type, series, number and alternate rate; a
                        // failure rolls back all rows.
                        c = m_f.FaturaMuhasebelestir(cmd1, o, (enumarations.Cha_Evrak_tip)c_h.cha_evrak_tip, c_h.cha_evrakno_seri, c_h.cha_evrakno_sira, c_h.cha_altd_kur, 0);
                        if (!c.Basarili)
                        {
                            tr.Rollback();
                            return c;
                        }

                        // Removes any existing notes for this document before inserting, so saving
                        // the same series and number again leaves one note record, not two.
                        cmd1.CommandText = "DELETE EVRAK_ACIKLAMALARI where egk_dosyano = 51 and egk_evr_tip = 63 and egk_evr_seri=@seri and egk_evr_sira=@sira";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@seri", dty.evrakseri);
                        cmd1.Parameters.AddWithValue("@sira", dty.evraksira);
                        cmd1.ExecuteNonQuery();

                        ea.Temizle();
                        ea.egk_fileid = 66;
                        ea.egk_create_user = o.session.erp.erpuserno;
                        ea.egk_create_date = DateTime.Now;
                        ea.egk_lastup_user = o.session.erp.erpuserno;
                        ea.egk_lastup_date = DateTime.Now;
                        ea.egk_special1 = "REEL";
                        ea.egk_special2 = "";
                        ea.egk_special3 = "";
                        ea.egk_dosyano = 51;
                        ea.egk_evr_tip = c_h.cha_evrak_tip;
                        ea.egk_evr_seri = c_h.cha_evrakno_seri;
                        ea.egk_evr_sira = c_h.cha_evrakno_sira;
                        // The four note lines carry the guest name, the stay dates and the
                        // reference number prepared during listing.
                        ea.egk_evracik1 = "Misafir Adı : " + dty.guestname + " " + dty.guestsurname;
                        ea.egk_evracik2 = "Giriş Tarihi : " + dty.GirisTarihi;
                        ea.egk_evracik3 = "Çıkış Tarihi : " + dty.CikisTarihi;
                        ea.egk_evracik4 = "Rezervasyon No : " + dty.ReferansNo;

                        ea.egk_RECid_RECno = o.GetRandomRECidRECno();
                        ea.egk_Guid = Guid.NewGuid();
                        c = ea.Insert(cmd1, o);
                        if (!c.Basarili)
                        {
                            tr.Rollback();
                            c.Sonuc = "Cari Hareket Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + c.Sonuc;
                            return c;
                        }
                    }
                    // Reached only after every selected valid row finished all its steps.
                    tr.Commit();
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // An exception skips Commit, so none of this call's writes are committed, and the
                // exception text is returned.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        #region XML MODELLER
        /// <summary>
        /// Root of osrxml. Each G_C9 is one guest row whose columns arrive under generic element
        /// names and are given readable property names here.
        /// </summary>
        [XmlRoot(ElementName = "LIST_G_C9")]
        public class LIST_G_C9
        {
            [XmlElement(ElementName = "G_C9")]
            public List<G_C9> G_C9 { get; set; }
        }

        /// <summary>
        /// In this file only BILL_NO, the names, the stay dates, National and CustomRefNo are read.
        /// The dates stay as text until they are parsed with fistarihformati.
        /// </summary>
        [XmlRoot(ElementName = "G_C9")]
        public class G_C9
        {
            [XmlElement(ElementName = "C9")]
            public string OdaNumarasi { get; set; }
            [XmlElement(ElementName = "C15")]
            public string Soyadi { get; set; }
            [XmlElement(ElementName = "C21")]
            public string Adi { get; set; }
            [XmlElement(ElementName = "C27")]
            public string GirisTarihi { get; set; }
            [XmlElement(ElementName = "C33")]
            public string CikisTarihi { get; set; }
            [XmlElement(ElementName = "C45")]
            public string National { get; set; }
            [XmlElement(ElementName = "C51")]
            public string CustomRefNo { get; set; }
            [XmlElement(ElementName = "C57")]
            public string OperaRefNo { get; set; }
            [XmlElement(ElementName = "C60")]
            public string BILL_NO { get; set; }

        }


        /// <summary>
        /// Description block nested in a folio; it holds a list wrapper with one resort block of
        /// net, gross and tax text.
        /// </summary>
        [XmlRoot(ElementName = "G_DESCRIPTION")]
        public class G_DESCRIPTION
        {
            [XmlElement(ElementName = "DESCRIPTION")]
            public string DESCRIPTION { get; set; }
            [XmlElement(ElementName = "LIST_G_RESORT")]
            public LIST_G_RESORT LIST_G_RESORT { get; set; }
        }

        [XmlRoot(ElementName = "G_RESORT")]
        public class G_RESORT
        {
            [XmlElement(ElementName = "RESORT")]
            public string RESORT { get; set; }
            [XmlElement(ElementName = "NAME_ID")]
            public string NAME_ID { get; set; }
            [XmlElement(ElementName = "RESV_NAME_ID")]
            public string RESV_NAME_ID { get; set; }
            [XmlElement(ElementName = "TOTAL_NET")]
            public string TOTAL_NET { get; set; }
            [XmlElement(ElementName = "TOTAL_GROSS")]
            public string TOTAL_GROSS { get; set; }
            [XmlElement(ElementName = "TAX")]
            public string TAX { get; set; }
            [XmlElement(ElementName = "NET")]
            public string NET { get; set; }
            [XmlElement(ElementName = "GROSS")]
            public string GROSS { get; set; }
        }

        [XmlRoot(ElementName = "LIST_G_RESORT")]
        public class LIST_G_RESORT
        {
            [XmlElement(ElementName = "G_RESORT")]
            public G_RESORT G_RESORT { get; set; }
        }

        [XmlRoot(ElementName = "LIST_G_DESCRIPTION")]
        public class LIST_G_DESCRIPTION
        {
            [XmlElement(ElementName = "G_DESCRIPTION")]
            public List<G_DESCRIPTION> G_DESCRIPTION { get; set; }
        }

        /// <summary>
        /// One folio of the main XML. Every value is text, and the amounts are parsed with the
        /// invariant culture during listing.
        /// </summary>
        [XmlRoot(ElementName = "G_FOLIO_NO")]
        public class G_FOLIO_NO
        {
            [XmlElement(ElementName = "BILL_NO")]
            public string BILL_NO { get; set; }
            [XmlElement(ElementName = "FISCAL_BILL_NO")]
            public string FISCAL_BILL_NO { get; set; }
            [XmlElement(ElementName = "E_INVOICE_NO")]
            public string E_INVOICE_NO { get; set; }
            [XmlElement(ElementName = "E_INVOICE_STATUS")]
            public string E_INVOICE_STATUS { get; set; }
            [XmlElement(ElementName = "BILL_GENERATION_DATE")]
            public string BILL_GENERATION_DATE { get; set; }
            [XmlElement(ElementName = "STATUS")]
            public string STATUS { get; set; }
            [XmlElement(ElementName = "ROOM")]
            public string ROOM { get; set; }
            [XmlElement(ElementName = "PAYEE_NAME")]
            public string PAYEE_NAME { get; set; }
            [XmlElement(ElementName = "GUEST_NAME")]
            public string GUEST_NAME { get; set; }
            [XmlElement(ElementName = "CASHPAY")]
            public string CASHPAY { get; set; }
            [XmlElement(ElementName = "CCPAY")]
            public string CCPAY { get; set; }
            [XmlElement(ElementName = "CLPAY")]
            public string CLPAY { get; set; }
            [XmlElement(ElementName = "OTHER_PAY")]
            public string OTHER_PAY { get; set; }
            [XmlElement(ElementName = "PAIDOUT")]
            public string PAIDOUT { get; set; }
            [XmlElement(ElementName = "AR_NO")]
            public string AR_NO { get; set; }
            [XmlElement(ElementName = "CASHIER_ID")]
            public string CASHIER_ID { get; set; }
            [XmlElement(ElementName = "CASHIER_NAME")]
            public string CASHIER_NAME { get; set; }
            [XmlElement(ElementName = "SOURCE_CODE")]
            public string SOURCE_CODE { get; set; }
            [XmlElement(ElementName = "CONFIRMATION")]
            public string CONFIRMATION { get; set; }
            [XmlElement(ElementName = "EMAIL")]
            public string EMAIL { get; set; }
            [XmlElement(ElementName = "SALEWEBURL")]
            public string SALEWEBURL { get; set; }
            [XmlElement(ElementName = "WEB_PROFILE")]
            public string WEB_PROFILE { get; set; }
            [XmlElement(ElementName = "E_INVOICE_NUMBER")]
            public string E_INVOICE_NUMBER { get; set; }
            [XmlElement(ElementName = "DELIVERY_TYPE")]
            public string DELIVERY_TYPE { get; set; }
            [XmlElement(ElementName = "CUSTOMERTAXNO")]
            public string CUSTOMERTAXNO { get; set; }
            [XmlElement(ElementName = "BILL_SEQ_NO")]
            public string BILL_SEQ_NO { get; set; }
            [XmlElement(ElementName = "FOLIO_NO")]
            public string FOLIO_NO { get; set; }
            [XmlElement(ElementName = "ISEARCHIVE")]
            public string ISEARCHIVE { get; set; }
            [XmlElement(ElementName = "SERIAL_NO")]
            public string SERIAL_NO { get; set; }
            [XmlElement(ElementName = "INSERT_USER")]
            public string INSERT_USER { get; set; }
            [XmlElement(ElementName = "PAYEE_TAX_ID")]
            public string PAYEE_TAX_ID { get; set; }
            [XmlElement(ElementName = "CP_DUMMY")]
            public string CP_DUMMY { get; set; }
            [XmlElement(ElementName = "LIST_G_DESCRIPTION")]
            public LIST_G_DESCRIPTION LIST_G_DESCRIPTION { get; set; }
            /// <summary>
            /// These elements are renamed: TAX1_AMT and NET1_AMT feed the 18-rate line, TAX3_AMT
            /// and NET3_AMT the 8-rate line, and TOTAL_NET and TOTAL_GROSS the invoice totals.
            /// </summary>
            [XmlElement(ElementName = "TAX1_AMT")]
            public string KDV18 { get; set; }
            [XmlElement(ElementName = "NET1_AMT")]
            public string NET18 { get; set; }
            [XmlElement(ElementName = "TAX3_AMT")]
            public string KDV8 { get; set; }
            [XmlElement(ElementName = "NET3_AMT")]
            public string NET8 { get; set; }
            [XmlElement(ElementName = "TOTAL_NET")]
            public string ARATOPLAM { get; set; }
            [XmlElement(ElementName = "TOTAL_GROSS")]
            public string TOPLAMTUTAR { get; set; }
        }

        [XmlRoot(ElementName = "LIST_G_FOLIO_NO")]
        public class LIST_G_FOLIO_NO
        {
            [XmlElement(ElementName = "G_FOLIO_NO")]
            public List<G_FOLIO_NO> G_FOLIO_NO { get; set; }
        }

        /// <summary>
        /// Groups folios under one date text in GRPBY; that date becomes the invoice date of every
        /// folio in the group.
        /// </summary>
        [XmlRoot(ElementName = "G_GRPBY")]
        public class G_GRPBY
        {
            [XmlElement(ElementName = "GRPBY")]
            public string GRPBY { get; set; }
            [XmlElement(ElementName = "LIST_G_FOLIO_NO")]
            public LIST_G_FOLIO_NO LIST_G_FOLIO_NO { get; set; }
        }

        /// <summary>
        /// ListeleLokal reads xml with this type as its root.
        /// </summary>
        [XmlRoot(ElementName = "LIST_G_GRPBY")]
        public class LIST_G_GRPBY
        {
            [XmlElement(ElementName = "G_GRPBY")]
            public List<G_GRPBY> G_GRPBY { get; set; }
        }
        /// <summary>
        /// Outer wrappers around LIST_G_GRPBY.
        /// </summary>
        [XmlRoot(ElementName = "G_SUMTAX")]
        public class G_SUMTAX
        {
            [XmlElement(ElementName = "LIST_G_GRPBY")]
            public LIST_G_GRPBY LIST_G_GRPBY { get; set; }
        }

        [XmlRoot(ElementName = "LIST_G_SUMTAX")]
        public class LIST_G_SUMTAX
        {
            [XmlElement(ElementName = "G_SUMTAX")]
            public G_SUMTAX G_SUMTAX { get; set; }
        }

        #endregion

        #region NESNELER

        /// <summary>
        /// One invoice candidate, shown to the user for selection. Only vergino carries
        /// Editable(true), and sec has no Editable attribute; all other properties are
        /// Editable(false).
        /// </summary>
        public class FATURA
        {
            [DisplayName("Seç")]
            public bool sec { get; set; }
            [DisplayName("Fatura Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime tarih { get; set; }
            [DisplayName("Evrak Seri")]
            [Editable(false)]
            public string evrakseri { get; set; }
            [DisplayName("Evrak Sıra")]
            [Editable(false)]
            public int evraksira { get; set; }
            [DisplayName("Fatura")]
            [Editable(false)]
            public bool faturabulundu { get; set; }
            [DisplayName("Cari Kod")]
            [Editable(false)]
            public string carikod { get; set; }
            [DisplayName("Vergi No")]
            [Editable(true)]
            public string vergino { get; set; }
            [DisplayName("Cari Unvan")]
            [Editable(false)]
            public string unvan { get; set; }
            [DisplayName("Misafir Adı")]
            [Editable(false)]
            public string guestname { get; set; }
            [DisplayName("Misafir SoyAdı")]
            [Editable(false)]
            public string guestsurname { get; set; }
            [DisplayName("Giriş Tarihi")]
            [Editable(false)]
            public string GirisTarihi { get; set; }
            [DisplayName("Çıkış Tarihi")]
            [Editable(false)]
            public string CikisTarihi { get; set; }
            [DisplayName("Referans No")]
            [Editable(false)]
            public string ReferansNo { get; set; }
            [DisplayName("Ülke")]
            [Editable(false)]
            public string Country { get; set; }
            [DisplayName("Room")]
            [Editable(false)]
            public string room { get; set; }
            [DisplayName("Email")]
            [Editable(false)]
            public string email { get; set; }
            [DisplayName("Ara Toplam")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal aratoplam { get; set; }
            [DisplayName("Toplam KDV")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal toplamkdv
            {
                get
                {
                    // Computed on every read. For example, a total of 118 and a subtotal of 100
                    // give 18.
                    return kdvdahiltutar - aratoplam;
                }
            }
            [DisplayName("Toplam Tutar")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal kdvdahiltutar { get; set; }
            [DisplayName("Cari")]
            [Editable(false)]
            public bool caribulundu { get; set; }
            [DisplayName("Satır Detayı")]
            [Editable(false)]
            public List<HIZMET> dshizmet { get; set; }

            /// <summary>
            /// True means the row may be saved; when it is false, aciklama holds the reason.
            /// </summary>
            [DisplayName("Durum")]
            [Editable(false)]
            public bool fatura { get; set; }
            [DisplayName("Açıklama")]
            [Editable(false)]
            public string aciklama { get; set; }
        }
        /// <summary>
        /// One tax-rate line of an invoice. cha_vergipointer, 4 or 3, selects the tax slot when the
        /// line is saved.
        /// </summary>
        public class HIZMET
        {
            [DisplayName("Hizmet Kodu")]
            [Editable(false)]
            public string cha_hizmetkodu { get; set; }
            [DisplayName("Vergi No")]
            [Editable(false)]
            [Display(Order = -1)]
            public int cha_vergipointer { get; set; }
            [DisplayName("Satır Açıklama")]
            [Editable(false)]
            public string aciklama { get; set; }
            [DisplayName("Ara Toplam")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal cha_aratoplam { get; set; }
            [DisplayName("KDV")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal cha_vergi { get; set; }
            [DisplayName("Toplam Tutar")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal cha_meblag { get; set; }
        }
        /// <summary>
        /// Inputs for one run: both XML texts, the two date formats, the rules for new account
        /// codes, the two document series, the service code for each rate, and the credentials for
        /// the tax-number lookup.
        /// </summary>
        public class EVRAK
        {
            public string xml { get; set; }
            public string osrxml { get; set; }
            public string kullaniciadi { get; set; }
            public string sifre { get; set; }
            public string tarihformati { get; set; }
            public string fistarihformati { get; set; }
            public string carikodbaslangic { get; set; }
            public int cariuzunluk { get; set; }
            public string efatevrakseri { get; set; }
            public string earevrakseri { get; set; }
            public string kdv18 { get; set; }
            public string kdv8 { get; set; }
        }

        /// <summary>
        /// Row shapes for the two reads in ListeleLokal. The property names must equal the selected
        /// column names for the JSON binding to fill them.
        /// </summary>
        public class CARILIST
        {
            public string cari_kod { get; set; }
            public string cari_vdaire_no { get; set; }
            public bool cari_efatura_fl { get; set; }
        }
        public class FATURALIST
        {
            public string cha_evrakno_seri { get; set; }
            public int cha_evrakno_sira { get; set; }
        }

        #endregion
    }
}
