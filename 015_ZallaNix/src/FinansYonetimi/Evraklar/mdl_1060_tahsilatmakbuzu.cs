/*
 * Builds and saves collection receipts against a cari account, either in-process against SQL
 * Server or by forwarding the call to a remote API, depending on the session's localdencalis flag.
 * Eklelocal checks one entry of the TahsilatTipleri kind named by secilentip and turns it into one
 * or more OdemeTablosu rows. Those rows are appended to the caller's own bc.dsodemetablosu list,
 * which is returned as JSON together with the remaining balance, so repeated calls with the same
 * list accumulate rows. KaydetLokal takes the finished list and requires its sum to equal
 * bilgiamacliolantutar exactly. It then writes account movements, ODEME_EMIRLERI records,
 * payment-table updates, history rows and debit/credit matches inside one transaction. Getrefno
 * and Setvade supply the reference numbers and integer due dates that those rows carry.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Finans;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Tools = TeldaRia.Tools;

namespace ZallaNix.FinansYonetimi.Evraklar
{
    /// <summary>
    /// Each public entry point has a local twin. The public method reads o.session.localdencalis
    /// and then calls either the twin or the apireel/api_1060 route with the same name.
    /// </summary>
    public class mdl_1060_tahsilatmakbuzu : BaseModel
    {
        /// <summary>
        /// Each *local lookup method assigns a new OrtakSiniflar to this field just before using
        /// it, so nothing stored in it is carried from one call to the next.
        /// </summary>
        OrtakSiniflar mdlortak;
        /// <summary>
        /// Passes both arguments to BaseModel and does nothing else. mdlortak stays null until one
        /// of the local lookup methods runs.
        /// </summary>
        public mdl_1060_tahsilatmakbuzu(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Shared dispatch shape used by every public method here. When
        /// Tools.getbool(o.session.localdencalis) is true the local twin runs. Otherwise
        /// StaticClasses.GetApiSonuc2 is called with session.apipath plus a fixed route and an
        /// empty argument list, and its DefaultReturn is handed back unchanged.
        /// </summary>
        public DefaultReturn Tahsilattipleri()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Tahsilattiplerilocal();
            }
            else
            {
                // The remote route takes no arguments, so the remote call carries nothing from
                // this method. The class's full type name is passed as the last argument.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1060/Tahsilattipleri", new List<string> { }, session, this.GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Delegates to OrtakSiniflar.TahsilatTipleriAl. The DefaultReturn it returns replaces dr,
        /// so its own Basarili and Sonuc are what the caller sees. An exception becomes Basarili =
        /// false with the whole exception text, stack trace included, in Sonuc.
        /// </summary>
        public DefaultReturn Tahsilattiplerilocal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                mdlortak = new OrtakSiniflar();
                dr.Basarili = true;
                dr = mdlortak.TahsilatTipleriAl();
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Same dispatch as Tahsilattipleri, for the OdemeSozsuzTahsilattipleri route and its local
        /// twin.
        /// </summary>
        public DefaultReturn OdemeSozsuzTahsilattipleri()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OdemeSozsuzTahsilattiplerilocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1060/OdemeSozsuzTahsilattipleri", new List<string> { }, session, this.GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Same wrapper shape as Tahsilattiplerilocal, but it calls OdemeSozsuzTahsilatTipleriAl.
        /// Failures come back as Basarili = false with the exception text.
        /// </summary>
        public DefaultReturn OdemeSozsuzTahsilattiplerilocal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                mdlortak = new OrtakSiniflar();
                dr.Basarili = true;
                dr = mdlortak.OdemeSozsuzTahsilatTipleriAl();
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Same dispatch as Tahsilattipleri, for the OdemeSozuTahsilattipleri route and its local
        /// twin.
        /// </summary>
        public DefaultReturn OdemeSozuTahsilattipleri()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OdemeSozuTahsilattiplerilocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1060/OdemeSozuTahsilattipleri", new List<string> { }, session, this.GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Same wrapper shape as the other lookups, calling OdemeSozuTahsilatTipleriAl. An
        /// exception is turned into a failed DefaultReturn instead of being thrown to the caller.
        /// </summary>
        public DefaultReturn OdemeSozuTahsilattiplerilocal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                mdlortak = new OrtakSiniflar();
                dr.Basarili = true;
                dr = mdlortak.OdemeSozuTahsilatTipleriAl();
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Packs a date into an integer read as yyyyMMdd. The four-digit year comes first, then
        /// month and day, each padded to two digits. Only the calendar part is used, and the time
        /// of day is ignored. KaydetLokal stores this value in cha_vade.
        /// </summary>
        public int Setvade(DateTime vade)
        {
            string vded = vade.Year.ToString();
            // Padding keeps the width fixed. Month 3 and day 7 append "03" and "07" rather than
            // "3" and "7", so later dates always give larger integers.
            if (vade.Month < 10)
                vded += "0" + vade.Month;
            else
                vded += vade.Month;
            if (vade.Day < 10)
                vded += "0" + vade.Day;
            else
                vded += vade.Day;
            return Tools.Tamsayi(vded);
        }

        /// <summary>
        /// Produces a reference number that is not yet used in ODEME_EMIRLERI. It is made of a
        /// two-letter prefix chosen from cins, the current year and a dash, a zero-padded counter,
        /// and, for two kinds, an installment suffix. km must have an open connection on the ERP
        /// database. Its CommandText and Parameters are overwritten, so callers must set them again
        /// afterwards.
        /// </summary>
        public string Getrefno(SqlCommand km, Cha_Cins cins, int taksitsayisi, int taksitno)
        {
            string refno = "";
            // Each listed Cha_Cins gets a fixed two-letter prefix. Kasa_Hizmet_Girisi and any kind
            // not listed leave refno empty, and the method then returns "" without running a
            // query.
            switch (cins)
            {
                case Cha_Cins.SanalPOS_Sozlesmeli_Tahsilat:
                    refno = "FK";
                    break;
                case Cha_Cins.SanalPOS_Tahsilat:
                    refno = "FS";
                    break;
                case Cha_Cins.Sozlesmesiz_SanalPOS_Tahsilat:
                    refno = "FC";
                    break;
                case Cha_Cins.SanalPOS_Tahsilat_Odeme_Sozsuz:
                    refno = "FO";
                    break;
                case Cha_Cins.KrediKarti_Tahsilat:
                    refno = "MK";
                    break;
                case Cha_Cins.Havale_EFT_Borc:
                    refno = "MH";
                    break;
                case Cha_Cins.Musteri_Cek_Giris:
                    refno = "MS";
                    break;
                case Cha_Cins.Kasa_Girisi:
                    refno = "MC";
                    break;
                case Cha_Cins.KrediKarti_Tahsilat_Odeme_Sozsuz:
                    refno = "MO";
                    break;
                case Cha_Cins.Kasa_Hizmet_Girisi:
                    break;
                default:
                    break;
            }

            if (refno != "")
            {
                string refno2 = refno;
                // The prefix, the four-digit current year and "-" form a 7-character stem, for
                // example "MK" + YYYY + "-". Numbering therefore restarts for each prefix and each
                // year.
                refno2 += DateTime.Now.Year + "-";

                // The starting counter is the number of existing refs that begin with the stem,
                // plus one. With NOLOCK the count also includes rows that other sessions have not
                // yet committed.
                km.CommandText = "Select count(*) from ODEME_EMIRLERI with (NOLOCK) where sck_refno like @kod";
                // km is shared with other queries, so parameters left over from a previous
                // statement are cleared before @kod is added. Adding a second parameter with the
                // same name would make the statement fail.
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@kod", refno2 + "%");
                int sayx = Tools.Tamsayi(km.ExecuteScalar()) + 1;
                // The loop tries counter values until one is free. The count only gives a starting
                // point: if a ref has been deleted, count + 1 can already be taken, and the loop
                // then moves past it.
                while (true)
                {
                    refno = refno2;
                    // Zeros are added until the stem plus the counter is 15 characters long. With
                    // the 7-character stem and counter 3, seven zeros are inserted, giving
                    // "MKYYYY-00000003". A counter with more digits gets fewer zeros.
                    while ((refno + sayx).Length < 15)
                    {
                        refno += "0";
                    }
                    refno += sayx;
                    // Only KrediKarti_Tahsilat and SanalPOS_Sozlesmeli_Tahsilat get the
                    // "-installment/total" suffix. Installment 2 of 3 gives "MKYYYY-00000003-2/3",
                    // so each installment of one payment has its own ref.
                    if (cins == Cha_Cins.KrediKarti_Tahsilat || cins == Cha_Cins.SanalPOS_Sozlesmeli_Tahsilat)
                    {
                        refno += "-" + taksitno + "/" + taksitsayisi;
                    }
                    // Exact-match check on the full candidate, suffix included. A result of 0
                    // means the ref is free and ends the loop. Any other count moves on to the
                    // next counter value.
                    km.CommandText = "Select count(*) from ODEME_EMIRLERI with (NOLOCK) where sck_refno = @ref";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@ref", refno);
                    int kontrol = Tools.Tamsayi(km.ExecuteScalar());
                    if (kontrol == 0) break;
                    sayx++;
                }
            }
            return refno;
        }
        /// <summary>
        /// Dispatches like Tahsilattipleri. Locally it runs Eklelocal(bc). The remote branch posts
        /// to api_1060/Ekle with an empty argument list.
        /// </summary>
        public DefaultReturn Ekle(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Eklelocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1060/Ekle", new List<string> { }, session, this.GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Input model shared by Eklelocal and KaydetLokal. It holds one group of fields per
        /// collection kind (nakit*, kart*, cek*, kmh*, odemesozu*, havale*), the shared totals and
        /// identifiers, and the two lists that are built up and then saved.
        /// </summary>
        public class Baseclass
        {
            public string carikod { get; set; }
            /// <summary>
            /// Holds the description text of a TahsilatTipleri value. It is converted with
            /// Tools.GetValueFromDescription, not by enum name, and picks both the switch case and
            /// every new row's tip.
            /// </summary>
            public string secilentip { get; set; }
            public string nakitkasakodu { get; set; }
            public DateTime nakitislemtarihi { get; set; }
            public decimal? nakittutar { get; set; }
            public string aciklama { get; set; }
            /// <summary>
            /// Target total for the receipt. Eklelocal rejects an entry larger than this value
            /// minus the rows already listed. KaydetLokal refuses to save unless the list adds up
            /// to exactly this amount.
            /// </summary>
            public decimal? bilgiamacliolantutar { get; set; }
            public string possozlesmeno { get; set; }
            public decimal? karttutar { get; set; }
            /// <summary>
            /// Installment count for the KrediKarti case. It must be at least 1 and is used as the
            /// divisor that splits karttutar.
            /// </summary>
            public int? karttaksitsayisi { get; set; }
            public DateTime karttarih { get; set; }
            public string cekkasakodu { get; set; }
            public decimal? cektutar { get; set; }
            public string cekaciklama { get; set; }
            public DateTime cektarih { get; set; }
            public DateTime cekvadetarihi { get; set; }
            public string cekhesapno { get; set; }
            public string borcluismi { get; set; }
            public string cekbankano { get; set; }
            public string cekbankaadi { get; set; }
            public string ceksubadi { get; set; }
            public string ceksubenumarasi { get; set; }
            public string cekbankakodu { get; set; }
            public string ceksubekodu { get; set; }
            public string cekbankakodutooltip { get; set; }
            public string kmhpossozlesmeno { get; set; }
            public decimal? kmhtutar { get; set; }
            /// <summary>
            /// Installment count for the Posluk case. The checks and splitting are the same as for
            /// karttaksitsayisi.
            /// </summary>
            public int? kmhtaksitsayisi { get; set; }
            public DateTime kmhtarih { get; set; }
            public string kmhaciklama { get; set; }
            public string odemesozukasakodu { get; set; }
            public decimal? odemesozututar { get; set; }
            public string odemesozutahsilattipi { get; set; }
            /// <summary>
            /// Copied into sck_taksit_sayisi on OdemeSozu rows. The else branch writes 0 instead.
            /// </summary>
            public int? odemesozukmhtaksitsayisi { get; set; }
            /// <summary>
            /// Becomes the due date of OdemeSozu rows whose promise type is Posluk or Nakit. The
            /// Nakit branch also uses it as taahhuttarihi.
            /// </summary>
            public DateTime dttaksitbaslangic { get; set; }
            public string odemesozuaciklama { get; set; }
            public DateTime odemesozutarih { get; set; }
            /// <summary>
            /// Used as both vade and taahhuttarihi for OdemeSozu rows whose promise type is
            /// KrediKarti or any type not handled by a named branch.
            /// </summary>
            public DateTime odemesozutaahhuttarihi { get; set; }
            public string havalebankakodu { get; set; }
            public decimal? havaletutar { get; set; }
            public string havaleaciklama { get; set; }
            public DateTime havaltarihi { get; set; }
            public string sck_no { get; set; }
            /// <summary>
            /// Copied into every new row's charecno. KaydetLokal also uses it as chk_BorcRECid on
            /// each debit/credit match it writes.
            /// </summary>
            public int? charecno { get; set; }
            public string hizmetkodu { get; set; }
            public string so_guid { get; set; }
            /// <summary>
            /// Running list of rows. Eklelocal sums it to get the remaining amount and appends to
            /// it in place. KaydetLokal saves it. It must not be null, because both methods call
            /// Sum on it and any exception ends in the catch.
            /// </summary>
            public List<OdemeTablosu> dsodemetablosu { get; set; }
            /// <summary>
            /// Each entry's so_guid names a REEL_SATIS_ODEME_TABLOSU row. KaydetLokal marks those
            /// rows paid and writes one history row per entry for each saved item.
            /// </summary>
            public List<OdemeSatirlari> dsodemesatirlari { get; set; }
            /// <summary>
            /// Matched against CARI_HESAPLAR.cari_vdaire_no to find the cari account, and then
            /// against OGRENCILER.tcno in the master database.
            /// </summary>
            public string ogrencitcno { get; set; }
        }
        /// <summary>
        /// Checks one entry of the kind named by secilentip, appends the resulting row or rows to
        /// bc.dsodemetablosu, and returns the whole list as JSON in Sonuc with the remaining amount
        /// in aciklama. Nothing is written to the database here. The only queries are reads,
        /// including the ref lookups in Getrefno.
        /// </summary>
        public DefaultReturn Eklelocal(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The description in secilentip chooses the case. A value that matches none of the
                // handled cases falls to default and is rejected. The same conversion is repeated
                // when each row's tip is filled in.
                switch (Tools.GetValueFromDescription<TahsilatTipleri>(Tools.getstring(bc.secilentip)))
                {
                    case TahsilatTipleri.Nakit:
                        // Every case opens its own connection and switches it to the ERP database,
                        // because the ERP tables read below and by Getrefno are named without a
                        // database prefix. No transaction is opened, since this method only reads.
                        using (var cn = new SqlConnection(o.connectionstring))
                        {
                            cn.Open();
                            cn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                            var km = cn.CreateCommand();
                            KASALAR acs = new KASALAR();
                            // KASALAR.ReadData looks up nakitkasakodu. An unknown code returns at
                            // once, before any row is added, so the list stays unchanged.
                            if (!acs.ReadData(km, bc.nakitkasakodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Normal).Basarili)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Geçersiz Kasa!" + Environment.NewLine + "Kasa Seçiniz..";
                                return dr;
                            }
                            // nakittutar is a nullable decimal, so this is a lifted comparison:
                            // when it is null, the test is false and this check does not reject
                            // it.
                            if (bc.nakittutar <= 0)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Meblag Giriniz";
                                return dr;
                            }
                            decimal tutar = 0;
                            // The remaining room is bilgiamacliolantutar minus the rows already
                            // listed. With a target of 1000 and rows summing to 600, an entry of
                            // 500 is refused because it exceeds 400, while 400 is accepted.
                            tutar = bc.dsodemetablosu.Sum(sxy => Tools.getdeci(sxy.tutar));
                            if (bc.nakittutar > Tools.getdeci(bc.bilgiamacliolantutar) - tutar)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Ödeme Tutarını Aştınız";
                                return dr;
                            }
                            // A Nakit entry gives a single row whose due date is its transaction
                            // date. Its cha_trefno is "", so KaydetLokal gives its ODEME_EMIRLERI
                            // record, if one is written, an empty sck_refno. The account fields
                            // come from the cash desk record that was just read.
                            OdemeTablosu yenisatir = new OdemeTablosu
                            {
                                aciklama = Tools.getstring(bc.aciklama),
                                guid = Guid.NewGuid().ToString(),
                                kascekbankod = Tools.getstring(bc.nakitkasakodu),
                                tahsilattipi = Tools.getstring(bc.secilentip),
                                tarih = Tools.getdate(bc.nakitislemtarihi).Date,
                                tip = (int)Tools.GetValueFromDescription<TahsilatTipleri>(Tools.getstring(bc.secilentip)),
                                tutar = Tools.getdeci(bc.nakittutar),
                                vade = Tools.getdate(bc.nakitislemtarihi).Date,

                                cha_kasa_hizkod = acs.kas_kod,
                                cha_cinsi = 0,
                                cha_kasa_hizmet = 4,
                                cha_karsidgrupno = 0,
                                cha_trefno = "",
                                cha_karsidcinsi = acs.kas_doviz_cinsi,
                                charecno = Tools.Tamsayi(bc.charecno)
                            };
                            // Appends to the caller's list object itself. The JSON built at the
                            // end of the method is made from this same list.
                            bc.dsodemetablosu.Add(yenisatir);
                        }
                        break;
                    case TahsilatTipleri.KrediKarti:
                        using (var cn = new SqlConnection(o.connectionstring))
                        {
                            cn.Open();
                            cn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                            var km = cn.CreateCommand();
                            POS_SOZLESME_TANIMLARI possozlesme = new POS_SOZLESME_TANIMLARI();
                            BANKALAR bnk = new BANKALAR();
                            // The POS contract is looked up by possozlesmeno, and then its bank by
                            // the contract's psz_banka_kodu. Both reads must succeed before any
                            // amount is checked.
                            if (!possozlesme.ReadData(km, bc.possozlesmeno, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Normal).Basarili)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Geçersiz Pos";
                                return dr;
                            }
                            if (!bnk.ReadData(km, possozlesme.psz_banka_kodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Normal).Basarili)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Geçersiz Banka Kodu" + Environment.NewLine + "Posa Ait Banka Kodu Tanımlayınız!";
                                return dr;
                            }
                            if (Tools.getdeci(bc.karttutar) <= 0)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Meblağ Giriniz";
                                return dr;
                            }
                            // At least one installment is required. This also protects the
                            // division that splits the amount further down.
                            if (Tools.Tamsayi(bc.karttaksitsayisi) < 1)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Taksit Giriniz";
                                return dr;
                            }
                            decimal tutar;
                            tutar = bc.dsodemetablosu.Sum(sxy => Tools.getdeci(sxy.tutar));
                            if (Tools.getdeci(bc.karttutar) > Tools.getdeci(bc.bilgiamacliolantutar) - tutar)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Ödeme Tutarını Aştınız";
                                return dr;
                            }

                            // The contract row is reloaded into a DataTable so the per-installment
                            // valor-day columns can be read by a name built at run time. If no row
                            // comes back, Rows[0] throws and the outer catch returns the exception
                            // text.
                            km.CommandText = "Select * from POS_SOZLESME_TANIMLARI with (NOLOCK) where psz_uye_isyeri_no = @kod";
                            km.Parameters.Clear();
                            km.Parameters.AddWithValue("@kod", bc.possozlesmeno);
                            System.Data.DataTable dt = new System.Data.DataTable();
                            dt.Load(km.ExecuteReader());
                            // Every installment but the last is the rounded share, and the last
                            // takes the rest so the parts add up to the whole. 100 over 3
                            // installments gives 33.33, 33.33 and 100 − 66.66 = 33.34.
                            decimal taksittutar = Math.Round(Tools.getdeci(bc.karttutar) / Tools.Tamsayi(bc.karttaksitsayisi), 2);
                            decimal sontaksittutar = Tools.getdeci(bc.karttutar) - (taksittutar * (Tools.Tamsayi(bc.karttaksitsayisi) - 1));
                            DateTime taksitbaslangic = Tools.getdate(bc.karttarih).Date;
                            // One row per installment, numbered from 1. Each row is checked
                            // against the amount cap only as part of the whole entry, before the
                            // loop starts.
                            for (int i = 1; i <= Tools.Tamsayi(bc.karttaksitsayisi); i++)
                            {
                                // Installment i reads column "psz_valor_gunu" + i. A contract row
                                // without a column for that installment number makes DataTable
                                // throw, and the outer catch turns that into the failed result.
                                OdemeTablosu yenisatir = new OdemeTablosu
                                {
                                    aciklama = Tools.getstring(bc.aciklama),
                                    guid = Guid.NewGuid().ToString(),
                                    kascekbankod = possozlesme.psz_banka_kodu,
                                    tahsilattipi = Tools.getstring(bc.secilentip),
                                    tarih = Tools.getdate(bc.karttarih).Date,
                                    sck_taksit_sayisi = Tools.Tamsayi(Tools.Tamsayi(bc.karttaksitsayisi)),
                                    sck_kacinci_taksit = i,
                                    sck_sonpoz = 2,
                                    sck_uye_isyeri_no = Tools.getstring(bc.possozlesmeno),
                                    tip = (int)Tools.GetValueFromDescription<TahsilatTipleri>(Tools.getstring(bc.secilentip)),
                                    tutar = i == Tools.Tamsayi(bc.karttaksitsayisi) ? sontaksittutar : taksittutar,
                                    charecno = Tools.Tamsayi(bc.charecno),
                                    sck_nerede_cari_cins = 2,
                                    sck_tip = 6,
                                    vade = taksitbaslangic.AddDays(Tools.Tamsayi(dt.Rows[0]["psz_valor_gunu" + i])),


                                    cha_kasa_hizkod = possozlesme.psz_banka_kodu,
                                    cha_cinsi = 19,
                                    cha_kasa_hizmet = 2,
                                    cha_karsidgrupno = 7,
                                    cha_trefno = Getrefno(km, Cha_Cins.KrediKarti_Tahsilat, Tools.Tamsayi(bc.karttaksitsayisi), i),
                                    cha_karsidcinsi = bnk.ban_doviz_cinsi
                                };
                                // Due dates add up from one installment to the next. Valor days of
                                // 30 and 15 give due dates 30 and then 45 days after karttarih,
                                // not 15.
                                taksitbaslangic = yenisatir.vade;
                                // Each installment is appended as soon as it is built. Each
                                // Getrefno call in the following iterations gets a suffix with a
                                // different installment number.
                                bc.dsodemetablosu.Add(yenisatir);
                            }
                        }
                        break;
                    // A Cek entry gives a single row. Its ref comes from Getrefno with
                    // Kasa_Girisi, so it has the MC prefix and no suffix. The cheque details go
                    // into the row's sck_* fields, which KaydetLokal copies into the
                    // ODEME_EMIRLERI record it writes for the row.
                    case TahsilatTipleri.Cek:
                        using (var cn = new SqlConnection(o.connectionstring))
                        {
                            cn.Open();
                            cn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                            var km = cn.CreateCommand();
                            KASALAR acs = new KASALAR();
                            if (!acs.ReadData(km, Tools.getstring(bc.cekkasakodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Normal).Basarili)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Geçersiz Kasa" + Environment.NewLine + "Kasa Seçiniz";
                                return dr;
                            }
                            if (Tools.getdeci(bc.cektutar) <= 0)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Meblağ Giriniz";
                                return dr;
                            }
                            decimal tutar;
                            tutar = bc.dsodemetablosu.Sum(sxy => Tools.getdeci(sxy.tutar));
                            // This is again a lifted comparison on a nullable value. A null
                            // cektutar would already have been stopped by the check above, because
                            // Tools.getdeci is applied there.
                            if (bc.cektutar > Tools.getdeci(bc.bilgiamacliolantutar) - tutar)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Ödenecek Tutarı Aştınız";
                                return dr;
                            }
                            OdemeTablosu yenisatir = new OdemeTablosu
                            {
                                aciklama = Tools.getstring(bc.cekaciklama),
                                guid = Guid.NewGuid().ToString(),
                                kascekbankod = Tools.getstring(bc.cekkasakodu),
                                tahsilattipi = Tools.getstring(bc.secilentip),
                                tarih = Tools.getdate(bc.cektarih).Date,
                                tip = (int)Tools.GetValueFromDescription<TahsilatTipleri>(Tools.getstring(bc.secilentip)),
                                tutar = Tools.getdeci(bc.cektutar),
                                vade = Tools.getdate(bc.cekvadetarihi).Date,

                                cha_kasa_hizkod = acs.kas_kod,
                                cha_cinsi = 1,
                                cha_kasa_hizmet = 4,
                                cha_karsidgrupno = 0,
                                cha_trefno = Getrefno(km, Cha_Cins.Kasa_Girisi, 0, 0),
                                cha_karsidcinsi = acs.kas_doviz_cinsi,

                                sck_tip = 0,
                                sck_hesapno_sehir = Tools.getstring(bc.cekhesapno),
                                sck_borclu = Tools.getstring(bc.borcluismi),
                                sck_bankano = Tools.getstring(bc.cekbankano),
                                sck_banka_adres1 = Tools.getstring(bc.cekbankaadi),
                                sck_sube_adres2 = Tools.getstring(bc.ceksubadi),
                                sck_no = Tools.getstring(bc.sck_no),
                                sck_nerede_cari_cins = 4,
                                sck_sonpoz = 0,
                                Sck_TCMB_Banka_kodu = Tools.getstring(bc.cekbankakodu),
                                Sck_TCMB_Sube_kodu = Tools.getstring(bc.ceksubekodu),
                                Sck_TCMB_il_kodu = Tools.getstring(bc.cekbankakodutooltip),
                                charecno = Tools.Tamsayi(bc.charecno)

                            };
                            bc.dsodemetablosu.Add(yenisatir);

                        }
                        break;
                    // Posluk mirrors the KrediKarti case but reads the kmh* fields. Its refs also
                    // come from Getrefno with KrediKarti_Tahsilat, so both kinds draw from the
                    // same MK numbering and installment suffix.
                    case TahsilatTipleri.Posluk:
                        using (var cn = new SqlConnection(o.connectionstring))
                        {
                            cn.Open();
                            cn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                            var km = cn.CreateCommand();
                            POS_SOZLESME_TANIMLARI possozlesme = new POS_SOZLESME_TANIMLARI();
                            BANKALAR bnk = new BANKALAR();
                            if (!possozlesme.ReadData(km, bc.kmhpossozlesmeno, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Normal).Basarili)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Geçersiz Pos" + Environment.NewLine + "Pos Seçiniz";
                                return dr;
                            }
                            if (!bnk.ReadData(km, possozlesme.psz_banka_kodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Normal).Basarili)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Geçersiz Banka Kodu" + Environment.NewLine + "Posa Ait Banka Kodu Tanımlayınız!";
                                return dr;
                            }
                            if (Tools.getdeci(bc.kmhtutar) <= 0)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Meblağ Giriniz";
                                return dr;
                            }
                            if (Tools.Tamsayi(bc.kmhtaksitsayisi) < 1)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Taksit Giriniz";
                                return dr;
                            }
                            decimal tutar;
                            tutar = bc.dsodemetablosu.Sum(sxy => Tools.getdeci(sxy.tutar));
                            if (Tools.getdeci(bc.kmhtutar) > Tools.getdeci(bc.bilgiamacliolantutar) - tutar)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Ödeme Tutarını Aştınız";
                                return dr;
                            }
                            // The contract is reloaded here to read the psz_valor_gunu columns,
                            // just as in the KrediKarti case. A missing row or column ends in the
                            // catch.
                            km.CommandText = "Select * from POS_SOZLESME_TANIMLARI with (NOLOCK) where psz_uye_isyeri_no = @kod";
                            km.Parameters.Clear();
                            km.Parameters.AddWithValue("@kod", Tools.getstring(bc.kmhpossozlesmeno));
                            System.Data.DataTable dt = new System.Data.DataTable();
                            dt.Load(km.ExecuteReader());
                            // The split is the same as for cards. 250 over 4 installments gives
                            // 62.50 three times and 62.50 for the last, while 100 over 3 gives a
                            // last installment of 33.34.
                            decimal taksittutar = Math.Round(Tools.getdeci(bc.kmhtutar) / Tools.Tamsayi(bc.kmhtaksitsayisi), 2);
                            decimal sontaksittutar = Tools.getdeci(bc.kmhtutar) - (taksittutar * (Tools.Tamsayi(bc.kmhtaksitsayisi) - 1));
                            DateTime taksitbaslangic = Tools.getdate(bc.kmhtarih).Date;

                            for (int i = 1; i <= Tools.Tamsayi(bc.kmhtaksitsayisi); i++)
                            {
                                OdemeTablosu yenisatir = new OdemeTablosu
                                {
                                    aciklama = Tools.getstring(bc.kmhaciklama),
                                    guid = Guid.NewGuid().ToString(),
                                    kascekbankod = possozlesme.psz_banka_kodu,
                                    tahsilattipi = Tools.getstring(bc.secilentip),
                                    tarih = Tools.getdate(bc.kmhtarih).Date,
                                    sck_taksit_sayisi = Tools.Tamsayi(bc.kmhtaksitsayisi),
                                    sck_kacinci_taksit = i,
                                    sck_sonpoz = 2,
                                    sck_uye_isyeri_no = Tools.getstring(bc.kmhpossozlesmeno),
                                    tip = (int)Tools.GetValueFromDescription<TahsilatTipleri>(Tools.getstring(bc.secilentip)),
                                    tutar = i == Tools.Tamsayi(bc.kmhtaksitsayisi) ? sontaksittutar : taksittutar,
                                    sck_nerede_cari_cins = 2,
                                    sck_tip = 6,
                                    vade = taksitbaslangic.AddDays(Tools.Tamsayi(dt.Rows[0]["psz_valor_gunu" + i])),

                                    cha_kasa_hizkod = possozlesme.psz_banka_kodu,
                                    cha_cinsi = 19,
                                    cha_kasa_hizmet = 2,
                                    cha_karsidgrupno = 7,
                                    cha_trefno = Getrefno(km, Cha_Cins.KrediKarti_Tahsilat, Tools.Tamsayi(bc.kmhtaksitsayisi), i),
                                    cha_karsidcinsi = bnk.ban_doviz_cinsi,
                                    charecno = Tools.Tamsayi(bc.charecno)


                                };
                                // Due dates add up from one installment to the next here too: each
                                // installment's valor days are counted from the previous
                                // installment's due date.
                                taksitbaslangic = yenisatir.vade;
                                bc.dsodemetablosu.Add(yenisatir);

                            }

                        }
                        break;
                    // An OdemeSozu entry always gives exactly one row for the full odemesozututar,
                    // with cha_cinsi 18 and sck_tip 5. The promise's own type, read from
                    // odemesozutahsilattipi, only changes which date fields are filled and whether
                    // charecno and sck_taksit_sayisi are set.
                    case TahsilatTipleri.OdemeSozu:
                        using (var cn = new SqlConnection(o.connectionstring))
                        {
                            cn.Open();
                            cn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                            var km = cn.CreateCommand();
                            KASALAR acs = new KASALAR();
                            if (!acs.ReadData(km, Tools.getstring(bc.odemesozukasakodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Normal).Basarili)
                            {
                                dr.Sonuc = "Geçersiz Kasa" + Environment.NewLine + "Kasa Seçiniz";
                                dr.Basarili = false;
                                return dr;
                            }
                            if (Tools.getdeci(bc.odemesozututar) <= 0)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Meblağ Giriniz";
                                return dr;
                            }
                            // The promise type text, converted with Tools.Tamsayi, must not be
                            // negative. The same text is then converted as a TahsilatTipleri
                            // description to choose the branch below.
                            if (Tools.Tamsayi(bc.odemesozutahsilattipi) < 0)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Ödeme Söz tahsilat Tipini Belirtiniz";
                                return dr;
                            }

                            TahsilatTipleri tahsilattipi;
                            tahsilattipi = Tools.GetValueFromDescription<TahsilatTipleri>(Tools.getstring(bc.odemesozutahsilattipi));
                            decimal tutar;
                            tutar = bc.dsodemetablosu.Sum(sxy => Tools.getdeci(sxy.tutar));
                            // The amount cap works the same way as for the other kinds, using
                            // odemesozututar against the target minus the rows already listed.
                            if (Tools.getdeci(bc.odemesozututar) > Tools.getdeci(bc.bilgiamacliolantutar) - tutar)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Ödeme Tutarını Aştınız";
                                return dr;
                            }
                            // When the promise type is Posluk, vade comes from dttaksitbaslangic.
                            // This branch sets neither taahhuttarihi nor charecno, so both keep
                            // their default values in the row.
                            if (tahsilattipi == TahsilatTipleri.Posluk)
                            {
                                decimal taksittutar = Math.Round(Tools.getdeci(bc.odemesozututar) / Tools.Tamsayi(bc.odemesozukmhtaksitsayisi), 2);
                                decimal sontaksittutar = Tools.getdeci(bc.odemesozututar) - (taksittutar * (Tools.Tamsayi(bc.odemesozukmhtaksitsayisi) - 1));
                                DateTime taksitbaslangic = Tools.getdate(bc.dttaksitbaslangic).Date;

                                // The ref uses Cha_Cins.KrediKarti_Tahsilat_Odeme_Sozsuz, so it
                                // gets the MO prefix. That kind gets no suffix, so the taksit
                                // arguments passed to Getrefno do not change the result.
                                OdemeTablosu yenisatir = new OdemeTablosu
                                {
                                    odemesozutahsilattipi = Tools.getstring(bc.odemesozutahsilattipi),
                                    aciklama = Tools.getstring(bc.odemesozuaciklama),
                                    guid = Guid.NewGuid().ToString(),
                                    kascekbankod = Tools.getstring(bc.odemesozukasakodu),
                                    sck_tip = 5,
                                    sck_nerede_cari_cins = 4,
                                    sck_sonpoz = 0,
                                    tahsilattipi = Tools.getstring(bc.secilentip),
                                    tarih = Tools.getdate(bc.odemesozutarih).Date,
                                    tip = (int)Tools.GetValueFromDescription<TahsilatTipleri>(Tools.getstring(bc.secilentip)),
                                    tutar = Tools.getdeci(bc.odemesozututar),
                                    vade = taksitbaslangic,

                                    cha_kasa_hizkod = acs.kas_kod,
                                    cha_cinsi = 18,
                                    cha_kasa_hizmet = 4,
                                    cha_karsidgrupno = 0,
                                    cha_trefno = Getrefno(km, Cha_Cins.KrediKarti_Tahsilat_Odeme_Sozsuz, Tools.Tamsayi(bc.karttaksitsayisi), 0),
                                    cha_karsidcinsi = acs.kas_doviz_cinsi,
                                    sck_taksit_sayisi = Tools.Tamsayi(bc.odemesozukmhtaksitsayisi),
                                    odemesozututar = Tools.getdeci(bc.odemesozututar),
                                    hizmetkodu = Tools.getstring(bc.hizmetkodu)
                                };
                                bc.dsodemetablosu.Add(yenisatir);
                                taksitbaslangic = taksitbaslangic.AddMonths(1);
                            }
                            else if (tahsilattipi == TahsilatTipleri.Nakit)
                            {
                                decimal taksittutar = Math.Round(Tools.getdeci(bc.odemesozututar) / Tools.Tamsayi(bc.odemesozukmhtaksitsayisi), 2);
                                decimal sontaksittutar = Tools.getdeci(bc.odemesozututar) - (taksittutar * (Tools.Tamsayi(bc.odemesozukmhtaksitsayisi) - 1));
                                DateTime taksitbaslangic = Tools.getdate(bc.dttaksitbaslangic).Date;

                                // The Nakit promise row uses dttaksitbaslangic for both vade and
                                // taahhuttarihi, and, unlike the Posluk branch, carries
                                // bc.charecno.
                                OdemeTablosu yenisatir = new OdemeTablosu
                                {
                                    odemesozutahsilattipi = Tools.getstring(bc.odemesozutahsilattipi),
                                    aciklama = Tools.getstring(bc.odemesozuaciklama),
                                    guid = Guid.NewGuid().ToString(),
                                    kascekbankod = Tools.getstring(bc.odemesozukasakodu),
                                    sck_tip = 5,
                                    sck_nerede_cari_cins = 4,
                                    sck_sonpoz = 0,
                                    tahsilattipi = Tools.getstring(bc.secilentip),
                                    tarih = Tools.getdate(bc.odemesozutarih).Date,
                                    tip = (int)Tools.GetValueFromDescription<TahsilatTipleri>(Tools.getstring(bc.secilentip)),
                                    tutar = Tools.getdeci(bc.odemesozututar),
                                    vade = taksitbaslangic,

                                    cha_kasa_hizkod = acs.kas_kod,
                                    cha_cinsi = 18,
                                    cha_kasa_hizmet = 4,
                                    cha_karsidgrupno = 0,
                                    cha_trefno = Getrefno(km, Cha_Cins.KrediKarti_Tahsilat_Odeme_Sozsuz, Tools.Tamsayi(bc.karttaksitsayisi), 0),
                                    cha_karsidcinsi = acs.kas_doviz_cinsi,
                                    taahhuttarihi = taksitbaslangic,
                                    charecno = Tools.Tamsayi(bc.charecno),
                                    hizmetkodu = Tools.getstring(bc.hizmetkodu),
                                    sck_taksit_sayisi = Tools.Tamsayi(bc.odemesozukmhtaksitsayisi),
                                    odemesozututar = Tools.getdeci(bc.odemesozututar)
                                };
                                bc.dsodemetablosu.Add(yenisatir);
                                taksitbaslangic = taksitbaslangic.AddMonths(1);
                            }
                            else if (tahsilattipi == TahsilatTipleri.KrediKarti)
                            {
                                OdemeTablosu yenisatir = new OdemeTablosu
                                {
                                    odemesozutahsilattipi = Tools.getstring(bc.odemesozutahsilattipi),
                                    aciklama = Tools.getstring(bc.odemesozuaciklama),
                                    guid = Guid.NewGuid().ToString(),
                                    kascekbankod = Tools.getstring(bc.odemesozukasakodu),
                                    sck_tip = 5,
                                    sck_nerede_cari_cins = 4,
                                    sck_sonpoz = 0,
                                    tahsilattipi = Tools.getstring(bc.secilentip),
                                    tarih = Tools.getdate(bc.odemesozutarih).Date,
                                    tip = (int)Tools.GetValueFromDescription<TahsilatTipleri>(Tools.getstring(bc.secilentip)),
                                    tutar = Tools.getdeci(bc.odemesozututar),
                                    vade = Tools.getdate(bc.odemesozutaahhuttarihi).Date,
                                    taahhuttarihi = Tools.getdate(bc.odemesozutaahhuttarihi).Date,

                                    cha_kasa_hizkod = acs.kas_kod,
                                    cha_cinsi = 18,
                                    cha_kasa_hizmet = 4,
                                    cha_karsidgrupno = 0,
                                    charecno = Tools.Tamsayi(bc.charecno),
                                    hizmetkodu = Tools.getstring(bc.hizmetkodu),
                                    cha_trefno = Getrefno(km, Cha_Cins.KrediKarti_Tahsilat_Odeme_Sozsuz, Tools.Tamsayi(bc.karttaksitsayisi), 0),
                                    cha_karsidcinsi = acs.kas_doviz_cinsi,
                                    sck_taksit_sayisi = Tools.Tamsayi(bc.odemesozukmhtaksitsayisi),
                                    odemesozututar = Tools.getdeci(bc.odemesozututar)
                                };
                                bc.dsodemetablosu.Add(yenisatir);

                            }
                            else
                            {
                                // Any other promise type is handled like the KrediKarti branch,
                                // except that sck_taksit_sayisi is fixed at 0.
                                OdemeTablosu yenisatir = new OdemeTablosu
                                {
                                    odemesozutahsilattipi = Tools.getstring(bc.odemesozutahsilattipi),
                                    aciklama = Tools.getstring(bc.odemesozuaciklama),
                                    guid = Guid.NewGuid().ToString(),
                                    kascekbankod = Tools.getstring(bc.odemesozukasakodu),
                                    sck_tip = 5,
                                    sck_nerede_cari_cins = 4,
                                    sck_sonpoz = 0,
                                    tahsilattipi = Tools.getstring(bc.secilentip),
                                    tarih = Tools.getdate(bc.odemesozutarih).Date,
                                    tip = (int)Tools.GetValueFromDescription<TahsilatTipleri>(Tools.getstring(bc.secilentip)),
                                    tutar = Tools.getdeci(bc.odemesozututar),
                                    vade = Tools.getdate(bc.odemesozutaahhuttarihi).Date,
                                    taahhuttarihi = Tools.getdate(bc.odemesozutaahhuttarihi).Date,

                                    cha_kasa_hizkod = acs.kas_kod,
                                    cha_cinsi = 18,
                                    cha_kasa_hizmet = 4,
                                    cha_karsidgrupno = 0,
                                    charecno = Tools.Tamsayi(bc.charecno),
                                    hizmetkodu = Tools.getstring(bc.hizmetkodu),
                                    cha_trefno = Getrefno(km, Cha_Cins.KrediKarti_Tahsilat_Odeme_Sozsuz, Tools.Tamsayi(bc.karttaksitsayisi), 0),
                                    cha_karsidcinsi = acs.kas_doviz_cinsi,
                                    sck_taksit_sayisi = 0,
                                    odemesozututar = Tools.getdeci(bc.odemesozututar),
                                };
                                bc.dsodemetablosu.Add(yenisatir);
                            }

                        }
                        break;
                    // A Havale entry is checked against BANKALAR only, with no contract. It gives
                    // one row dated on havaltarihi with an empty ref, and its account code comes
                    // from bnk.ban_kod.
                    case TahsilatTipleri.Havale:
                        using (var cn = new SqlConnection(o.connectionstring))
                        {
                            cn.Open();
                            cn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                            var km = cn.CreateCommand();
                            BANKALAR bnk = new BANKALAR();
                            if (!bnk.ReadData(km, Tools.getstring(bc.havalebankakodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Normal).Basarili)
                            {
                                dr.Sonuc = "Geçersiz Banka" + Environment.NewLine + "Banka Seçiniz";
                                dr.Basarili = false;
                                return dr;
                            }

                            if (Tools.getdeci(bc.havaletutar) <= 0)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Meblağ Giriniz";
                                return dr;
                            }
                            decimal tutar;
                            tutar = bc.dsodemetablosu.Sum(sxy => Tools.getdeci(sxy.tutar));
                            if (Tools.getdeci(bc.havaletutar) > Tools.getdeci(bc.bilgiamacliolantutar) - tutar)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Ödeme Tutarını Aştınız";
                                return dr;
                            }
                            OdemeTablosu yenisatir = new OdemeTablosu
                            {
                                aciklama = Tools.getstring(bc.havaleaciklama),
                                guid = Guid.NewGuid().ToString(),
                                kascekbankod = Tools.getstring(bc.havalebankakodu),
                                tahsilattipi = Tools.getstring(bc.secilentip),
                                tarih = Tools.getdate(bc.havaltarihi).Date,
                                tip = (int)Tools.GetValueFromDescription<TahsilatTipleri>(Tools.getstring(bc.secilentip)),
                                tutar = Tools.getdeci(bc.havaletutar),
                                vade = Tools.getdate(bc.havaltarihi).Date,

                                cha_kasa_hizkod = bnk.ban_kod,
                                cha_cinsi = 0,
                                cha_kasa_hizmet = 2,
                                cha_karsidgrupno = 0,
                                cha_trefno = "",
                                cha_karsidcinsi = bnk.ban_doviz_cinsi,
                                charecno = Tools.Tamsayi(bc.charecno)

                            };
                            bc.dsodemetablosu.Add(yenisatir);
                        }
                        break;
                    // This case is also reached when secilentip converts to a TahsilatTipleri
                    // value without a case here. It returns before any row is added.
                    default:
                        dr.Basarili = false;
                        dr.Sonuc = "Geçerli Tahsilat Tipi Seçiniz";
                        return dr;
                }
                var a = "";
                decimal toplamtutar = 0;
                // The sum is recomputed after the append, so it includes the rows just added. With
                // a target of 1000 and a list now at 750, aciklama gets 250 formatted with N2,
                // which uses the current culture's separators.
                toplamtutar = bc.dsodemetablosu.Sum(sxyz => Tools.getdeci(sxyz.tutar));
                decimal kalan = Tools.getdeci(bc.bilgiamacliolantutar) - toplamtutar;
                a = kalan.ToString("N2");

                dr.Basarili = true;
                // Sonuc holds the whole list as Newtonsoft JSON, including the rows from earlier
                // calls, not only the new ones.
                dr.Sonuc = Newtonsoft.Json.JsonConvert.SerializeObject(bc.dsodemetablosu);
                dr.aciklama = a;
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Dispatches like the others, but the remote branch sends data as JSON through
        /// Tools.tojson. It passes GetType().Name, the short class name, where the other methods
        /// pass the namespace-qualified name from GetType().ToString().
        /// </summary>
        public DefaultReturn Kaydet(Baseclass data)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(data);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1060/Kaydet", new List<string> { Tools.tojson(data) }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Saves a finished receipt in one transaction. It works in this order: look up the account
        /// and the student, take the document numbers, write the movements for the non-6 rows,
        /// write a second document for the tip-6 rows, then write a debit/credit match per row. Any
        /// failed insert rolls back and returns at once, and nothing is committed until the end.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var km = cn.CreateCommand();
                    // Switches the connection behind km, which is cn itself, to the ERP database.
                    // This comes before the queries against CARI_HESAPLAR.
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // An empty list is rejected before anything is read. A null list throws on
                    // Count instead, and the catch reports the exception.
                    if (bc.dsodemetablosu.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Tahsilat Giriniz";
                        return dr;
                    }
                    // The list must add up to exactly bilgiamacliolantutar. With a target of 1000,
                    // a total of 1000.01 gets the over-limit message and 999 gets the shortfall
                    // message showing 1.00.
                    decimal tutar = bc.dsodemetablosu.Sum(sx => Tools.getdeci(sx.tutar));
                    if (tutar > Tools.getdeci(bc.bilgiamacliolantutar))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Maksimum Tutarı Aştınız!" + Environment.NewLine + "Girilebilecek Maksimum Tutar: " + Tools.getdeci(bc.bilgiamacliolantutar).ToString("N2");
                        return dr;
                    }
                    if (tutar < Tools.getdeci(bc.bilgiamacliolantutar))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Eksik Ödeme Yapamazsınız" + Environment.NewLine + "Girilmesi Gereken Tutar: " + (Tools.getdeci(bc.bilgiamacliolantutar) - Tools.getdeci(tutar)).ToString("N2");
                        return dr;
                    }
                    List<int> taksit_gunleri = new List<int>();
                    CARI_HESAP_HAREKETLERI cha = new CARI_HESAP_HAREKETLERI();
                    ODEME_EMIRLERI sck = new ODEME_EMIRLERI();
                    CARI_HESAPLAR cari = new CARI_HESAPLAR();

                    // One history-row object is reused for every insert. Every field this method
                    // sets is reassigned before each Insert, and soh_guid is new each time.
                    REEL_SATIS_ODEME_HAREKETLERI sodh = new REEL_SATIS_ODEME_HAREKETLERI(km);
                    REEL_SATIS_ODEME_TABLOSU sot = new REEL_SATIS_ODEME_TABLOSU(km);

                    // satirno numbers the lines of the document with evrak tip 1. maxno becomes
                    // the sira of the document with evrak tip 34, and maxno2 numbers its lines
                    // from 0.
                    int maxno = 1;
                    int maxno2 = 0;
                    int satirno = 0;
                    // Finds the cari code by matching ogrencitcno against cari_vdaire_no.
                    // ExecuteScalar returns the first column of the first row, so if several
                    // accounts share the number only one is used. If cari.ReadData fails for the
                    // code, the save stops.
                    km.CommandText = "select cari_kod from CARI_HESAPLAR with(nolock) where cari_vdaire_no=@cari_vdaire_no";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@cari_vdaire_no", Tools.getstring(bc.ogrencitcno));
                    string karisno = Tools.getstring(km.ExecuteScalar());
                    if (!cari.ReadData(km, Tools.getstring(karisno), this.o.session.erp.erpversiyon, okumaTipi.Normal).Basarili)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Cari Geçersiz";
                        return dr;
                    }
                    // The student lookup runs in the master database named by o.session.masterdb.
                    // If no registered student matches, ogrid and kayitid stay 0 and are written
                    // that way into the history rows.
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    int ogrid = 0;
                    int kayitid = 0;
                    km.CommandText = "SELECT top 1 O.id,K.kayitnumarasi FROM OGRENCILER O with(nolock) inner join KAYITLI_OGRENCILER K with(nolock) on O.id = K.ogrenciid where O.tcno=@tcno";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@tcno", Tools.getstring(cari.cari_vdaire_no));
                    DataTable dtd = new DataTable();
                    SqlDataAdapter fill = new SqlDataAdapter(km);
                    fill.Fill(dtd);
                    if (dtd.Rows.Count > 0)
                    {
                        ogrid = Tools.Tamsayi(dtd.Rows[0]["id"]);
                        kayitid = Tools.Tamsayi(dtd.Rows[0]["kayitnumarasi"]);
                    }
                    // The connection must switch back to the ERP database here. The numbering
                    // queries and every insert that follows name ERP tables without a database
                    // prefix.
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // The next sira is the highest existing cha_evrakno_sira for seri REEL and
                    // evrak tip 1, plus one, or 1 when none exist. It is read again after the
                    // transaction starts, and that second value is the one used.
                    km.CommandText = "select isnull(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri='REEL' and cha_evrak_tip=1";
                    km.Parameters.Clear();
                    int evrakno = 1;
                    int evrakno2 = 0;
                    try
                    {
                        evrakno = Tools.Tamsayi(km.ExecuteScalar());
                    }
                    catch (Exception)
                    {
                        evrakno = 1;
                    }

                    // From here on every statement runs on km inside this transaction. SqlClient
                    // requires a command's Transaction to be set while the connection has a
                    // pending local transaction, or the command fails.
                    SqlTransaction blk = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    km.Transaction = blk;
                    // Next sira for the REEL documents with evrak tip 34, used only by the tip-6
                    // pass. An exception falls back to 1.
                    km.CommandText = "select isnull(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri='REEL' and cha_evrak_tip=34";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@evrakserino", "REEL");
                    try
                    {
                        maxno = Tools.Tamsayi(km.ExecuteScalar());
                    }
                    catch (Exception)
                    {
                        maxno = 1;
                    }
                    // Repeats the evrak tip 1 numbering inside the transaction, so evrakno
                    // reflects the table as seen just before the inserts. Each document takes one
                    // sira, and each row adds a line under it.
                    km.CommandText = "select isnull(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri='REEL' and cha_evrak_tip=1";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@evrakserino", "REEL");
                    try
                    {
                        evrakno = Tools.Tamsayi(km.ExecuteScalar());
                    }
                    catch (Exception)
                    {
                        evrakno = 1;
                    }

                    // cha is cleared once and then reused for every movement. Fields set before
                    // the loop, such as fileid, users, dates, special1 and the exchange rate,
                    // carry into every row. Each row then sets its own line, date, amounts and
                    // links.
                    cha.Temizle();
                    cha.cha_fileid = 51;
                    cha.cha_create_user = Tools.Tamsayi(o.session.erp.erpuserno);
                    cha.cha_lastup_user = Tools.Tamsayi(o.session.erp.erpuserno);
                    cha.cha_create_date = DateTime.Now;
                    cha.cha_lastup_date = DateTime.Now;
                    cha.cha_special1 = "REEL";

                    cha.cha_evrak_tip = 1;
                    cha.cha_evrakno_seri = "REEL";
                    cha.cha_evrakno_sira = evrakno;
                    cha.cha_tip = 1;

                    //DÖVİZ KURU ALMA
                    km.CommandText = "exec erpsp_alternatifkur @tarih,@menuno";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                    km.Parameters.AddWithValue("@menuno", 1001);
                    // The rate is read from erpsp_alternatifkur for today's date with menu number
                    // 1001. An exception or an unreadable result leaves 1. The value is stored
                    // once in cha_altd_kur and so applies to every movement in both passes.
                    decimal altdkur = 1;
                    try
                    {
                        altdkur = Tools.getdeci(km.ExecuteScalar());
                    }
                    catch (Exception)
                    {
                        altdkur = 1;
                    }
                    cha.cha_altd_kur = altdkur;
                    //DÖVİZ KURU ALMA

                    foreach (OdemeTablosu item in bc.dsodemetablosu.Where(sx => sx.tip != 4 && sx.tip != 6))
                    {
                        // The first pass covers every row whose tip is neither 4 nor 6. Each
                        // becomes one line of the same REEL document (evrak tip 1, sira evrakno),
                        // with satirno starting at 0 and rising by one per row.
                        cha.cha_satir_no = satirno;
                        cha.cha_tarihi = Tools.getdate(item.tarih).Date;
                        cha.cha_cinsi = (byte)Tools.Tamsayi(item.cha_cinsi);
                        cha.cha_normal_Iade = 0;
                        cha.cha_belge_tarih = Tools.getdate(item.tarih).Date;
                        cha.cha_aciklama = Tools.getstring(item.aciklama);
                        cha.cha_kod = Tools.getstring(cari.cari_kod);
                        cha.cha_d_cins = 0;
                        cha.cha_d_kur = 1;
                        cha.cha_kasa_hizkod = Tools.getstring(item.cha_kasa_hizkod);
                        cha.cha_kasa_hizmet = (byte)Tools.Tamsayi(item.cha_kasa_hizmet);
                        cha.cha_karsidcinsi = 0;
                        cha.cha_karsid_kur = 1;
                        cha.cha_karsidgrupno = (byte)Tools.Tamsayi(item.cha_karsidgrupno);
                        cha.cha_meblag = Tools.getdeci(item.tutar);
                        cha.cha_aratoplam = Tools.getdeci(item.tutar);
                        // Setvade turns the row's due date into the yyyyMMdd integer form that
                        // cha_vade holds.
                        cha.cha_vade = Setvade(Tools.getdate(item.vade).Date);
                        cha.cha_trefno = Tools.getstring(item.cha_trefno);
                        cha.cha_projekodu = Tools.getstring(o.session.reelist.akademikyil);
                        cha.cha_karsisrmrkkodu = Tools.getstring(o.session.reelist.subekodu);
                        cha.cha_srmrkkodu = Tools.getstring(o.session.reelist.subekodu);
                        // o.GetRandomRECidRECno supplies the record identifier, and a new Guid is
                        // generated, so reusing cha for the next row does not repeat either value.
                        cha.cha_RECid_RECno = o.GetRandomRECidRECno();
                        cha.cha_Guid = Guid.NewGuid();
                        // dr now holds this insert's result. The history rows below read it
                        // through Tools.Tamsayi(dr.Sonuc). A failure rolls back everything written
                        // so far in this save and returns the insert's message with a prefix.
                        dr = cha.Insert(km, o);
                        if (!dr.Basarili)
                        {
                            blk.Rollback();
                            dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                            return dr;
                        }
                        // cha.cha_RECno is copied back onto the row after the insert. The list is
                        // not sent back to the caller, so this copy only lives in the in-memory
                        // list.
                        item.charecno = cha.cha_RECno;
                        // For a tip-0 row, every entry of dsodemesatirlari is marked fully paid
                        // and gets a history row with soh_odemetipi 0. If several rows qualify,
                        // the update repeats with the same values, but a new history row is added
                        // for each row and entry.
                        if (item.tip == 0)
                        {
                            foreach (var gk in bc.dsodemesatirlari)
                            {
                                // so_odenentutar is set to so_tutar and so_pozisyon to 4. The
                                // target row is found by the Guid made from the entry's so_guid.
                                km.CommandText = "update REEL_SATIS_ODEME_TABLOSU set so_odenentutar=so_tutar,so_pozisyon=@so_pozisyon where so_guid=@guid";
                                km.Parameters.Clear();
                                km.Parameters.AddWithValue("@guid", Tools.getguid(gk.so_guid));
                                km.Parameters.AddWithValue("@so_pozisyon", 4);
                                km.ExecuteNonQuery();

                                sodh.soh_createdate = Tools.getdate(DateTime.Now);
                                sodh.soh_createuser = Tools.Tamsayi(o.session.userid);
                                sodh.soh_lastupdate = Tools.getdate(DateTime.Now);
                                sodh.soh_lastupuser = Tools.Tamsayi(o.session.userid);
                                sodh.soh_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                sodh.soh_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                                sodh.soh_ogrenciid = Tools.Tamsayi(ogrid);
                                sodh.soh_ogrencikayitid = Tools.Tamsayi(kayitid);
                                sodh.soh_odemetipi = 0;
                                sodh.soh_tarih = Tools.getdate(DateTime.Now);
                                sodh.soh_aciklama = Tools.getstring(item.aciklama);
                                sodh.soh_tutar = Tools.getdeci(item.tutar);
                                sodh.soh_vadetarihi = Tools.getdate(item.vade).Date;
                                // The promise type stored in the history row is converted from the
                                // "Nakit" description whatever kind the row is. All the other
                                // history blocks below set it the same way.
                                sodh.soh_odemesozutipi = (int)Tools.GetValueFromDescription<TahsilatTipleri>("Nakit");
                                sodh.soh_odenentutar = Tools.getdeci(item.tutar);
                                sodh.soh_pozisyon = 4;
                                // At this point dr.Sonuc holds the text of the most recent Insert
                                // result on dr. For the first entry that is the movement insert.
                                // For later entries it is the previous history insert.
                                sodh.soh_chatahsilatrecno = Tools.Tamsayi(dr.Sonuc);
                                sodh.soh_odemetablosuguid = Tools.getguid(gk.so_guid);
                                sodh.soh_guid = Guid.NewGuid();
                                // A failed history insert rolls back the whole save and returns a
                                // fixed failure message in place of the insert's own text.
                                dr = sodh.Insert(km);
                                if (!dr.Basarili)
                                {
                                    blk.Rollback();
                                    dr.Sonuc = "İşlem Başarısız";
                                    return dr;
                                }
                            }
                        }
                        // Tip-2 rows get the same paid-marking and history rows as tip 0, with
                        // soh_odemetipi 2. They then also get a payment order in the block below.
                        if (item.tip == 2)
                        {
                            foreach (var gk in bc.dsodemesatirlari)
                            {
                                km.CommandText = "update REEL_SATIS_ODEME_TABLOSU set so_odenentutar=so_tutar,so_pozisyon=@so_pozisyon where so_guid=@guid";
                                km.Parameters.Clear();
                                km.Parameters.AddWithValue("@guid", Tools.getguid(gk.so_guid));
                                km.Parameters.AddWithValue("@so_pozisyon", 4);
                                km.ExecuteNonQuery();

                                sodh.soh_createdate = Tools.getdate(DateTime.Now);
                                sodh.soh_createuser = Tools.Tamsayi(o.session.userid);
                                sodh.soh_lastupdate = Tools.getdate(DateTime.Now);
                                sodh.soh_lastupuser = Tools.Tamsayi(o.session.userid);
                                sodh.soh_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                sodh.soh_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                                sodh.soh_ogrenciid = Tools.Tamsayi(ogrid);
                                sodh.soh_ogrencikayitid = Tools.Tamsayi(kayitid);
                                sodh.soh_odemetipi = 2;
                                sodh.soh_tarih = Tools.getdate(DateTime.Now);
                                sodh.soh_aciklama = Tools.getstring(item.aciklama);
                                sodh.soh_tutar = Tools.getdeci(item.tutar);
                                sodh.soh_vadetarihi = Tools.getdate(item.vade).Date;
                                sodh.soh_odemesozutipi = (int)Tools.GetValueFromDescription<TahsilatTipleri>("Nakit");
                                sodh.soh_odenentutar = Tools.getdeci(item.tutar);
                                sodh.soh_pozisyon = 4;
                                sodh.soh_chatahsilatrecno = Tools.Tamsayi(dr.Sonuc);
                                sodh.soh_odemetablosuguid = Tools.getguid(gk.so_guid);
                                sodh.soh_guid = Guid.NewGuid();
                                dr = sodh.Insert(km);
                                if (!dr.Basarili)
                                {
                                    blk.Rollback();
                                    dr.Sonuc = "İşlem Başarısız";
                                    return dr;
                                }
                            }
                        }
                        // Every row in this pass except tip 0 also gets an ODEME_EMIRLERI record.
                        // Tip 6 never reaches this point, because the pass's filter excludes it.
                        if (item.tip != 0 && item.tip != 6)
                        {
                            sck.Temizle();
                            sck.sck_fileid = 54;
                            sck.sck_create_user = Tools.Tamsayi(o.session.erp.erpuserno);
                            sck.sck_lastup_user = Tools.Tamsayi(o.session.erp.erpuserno);
                            sck.sck_create_date = DateTime.Now;
                            sck.sck_lastup_date = DateTime.Now;
                            sck.sck_tip = (byte)Tools.Tamsayi(item.sck_tip);
                            // The payment order takes the row's ref. Rows built with an empty ref,
                            // such as Nakit and Havale rows, get an empty sck_refno.
                            sck.sck_refno = Tools.getstring(item.cha_trefno);

                            // Tip-2 rows keep the debtor name stored on the row. Every other row
                            // uses the account's two title lines joined by a space.
                            if (item.tip == 2)
                            {
                                sck.sck_borclu = Tools.getstring(item.sck_borclu);
                            }
                            else
                            {
                                sck.sck_borclu = cari.cari_unvan1 + " " + cari.cari_unvan2;
                            }
                            sck.sck_vade = Tools.getdate(item.vade).Date;
                            sck.sck_tutar = Tools.getdeci(item.tutar);
                            sck.sck_sahip_cari_kodu = cari.cari_kod;
                            sck.sck_nerede_cari_cins = (byte)Tools.Tamsayi(item.sck_nerede_cari_cins);
                            sck.sck_nerede_cari_kodu = Tools.getstring(item.kascekbankod);
                            sck.sck_nerede_cari_grupno = (byte)Tools.Tamsayi(item.cha_karsidgrupno);
                            // The payment order is tied to the movement just written through its
                            // date, seri, sira and line number. This only holds because the order
                            // is inserted right after that movement, before cha is reused.
                            sck.sck_ilk_hareket_tarihi = cha.cha_tarihi;
                            sck.sck_ilk_evrak_seri = cha.cha_evrakno_seri;
                            sck.sck_ilk_evrak_sira_no = cha.cha_evrakno_sira;
                            sck.sck_ilk_evrak_satir_no = cha.cha_satir_no;
                            sck.sck_son_hareket_tarihi = cha.cha_tarihi;
                            sck.sck_doviz_kur = 1;
                            sck.sck_sonpoz = (byte)Tools.Tamsayi(item.sck_sonpoz);
                            sck.sck_taksit_sayisi = Tools.Tamsayi(item.sck_taksit_sayisi);
                            sck.sck_kacinci_taksit = Tools.Tamsayi(item.sck_kacinci_taksit);
                            sck.sck_uye_isyeri_no = Tools.getstring(item.sck_uye_isyeri_no);
                            sck.sck_bankano = Tools.getstring(item.sck_bankano);
                            sck.sck_banka_adres1 = Tools.getstring(item.sck_banka_adres1);
                            sck.sck_sube_adres2 = Tools.getstring(item.sck_sube_adres2);
                            sck.sck_hesapno_sehir = Tools.getstring(item.sck_hesapno_sehir);
                            sck.sck_no = Tools.getstring(item.sck_no);
                            sck.Sck_TCMB_Banka_kodu = Tools.getstring(item.Sck_TCMB_Banka_kodu);
                            sck.Sck_TCMB_il_kodu = Tools.getstring(item.Sck_TCMB_il_kodu);
                            sck.Sck_TCMB_Sube_kodu = Tools.getstring(item.Sck_TCMB_Sube_kodu);
                            sck.sck_RECid_RECno = o.GetRandomRECidRECno();
                            sck.sck_Guid = Guid.NewGuid();
                            // dr is replaced by the payment-order result. The history rows for tip
                            // 1 and tip 3 below therefore read their soh_chatahsilatrecno from
                            // this insert, not from the movement insert.
                            dr = sck.Insert(km, o);
                            if (!dr.Basarili)
                            {
                                blk.Rollback();
                                dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }
                            // Tip-1 rows mark every listed payment line paid and add history rows
                            // with soh_odemetipi 1, after their payment order exists.
                            if (item.tip == 1)
                            {
                                foreach (var gk in bc.dsodemesatirlari)
                                {
                                    km.CommandText = "update REEL_SATIS_ODEME_TABLOSU set so_odenentutar=so_tutar,so_pozisyon=@so_pozisyon where so_guid=@guid";
                                    km.Parameters.Clear();
                                    km.Parameters.AddWithValue("@guid", Tools.getguid(gk.so_guid));
                                    km.Parameters.AddWithValue("@so_pozisyon", 4);
                                    km.ExecuteNonQuery();

                                    sodh.soh_createdate = Tools.getdate(DateTime.Now);
                                    sodh.soh_createuser = Tools.Tamsayi(o.session.userid);
                                    sodh.soh_lastupdate = Tools.getdate(DateTime.Now);
                                    sodh.soh_lastupuser = Tools.Tamsayi(o.session.userid);
                                    sodh.soh_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                    sodh.soh_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                                    sodh.soh_ogrenciid = Tools.Tamsayi(ogrid);
                                    sodh.soh_ogrencikayitid = Tools.Tamsayi(kayitid);
                                    sodh.soh_odemetipi = 1;
                                    sodh.soh_tarih = Tools.getdate(DateTime.Now);
                                    sodh.soh_aciklama = Tools.getstring(item.aciklama);
                                    sodh.soh_tutar = Tools.getdeci(item.tutar);
                                    sodh.soh_vadetarihi = Tools.getdate(item.vade).Date;
                                    sodh.soh_odemesozutipi = (int)Tools.GetValueFromDescription<TahsilatTipleri>("Nakit");
                                    sodh.soh_odenentutar = Tools.getdeci(item.tutar);
                                    sodh.soh_pozisyon = 4;
                                    sodh.soh_chatahsilatrecno = Tools.Tamsayi(dr.Sonuc);
                                    sodh.soh_odemetablosuguid = Tools.getguid(gk.so_guid);
                                    sodh.soh_guid = Guid.NewGuid();
                                    dr = sodh.Insert(km);
                                    if (!dr.Basarili)
                                    {
                                        blk.Rollback();
                                        dr.Sonuc = "İşlem Başarısız";
                                        return dr;
                                    }
                                }

                            }
                            // Tip-3 rows are handled the same way as tip 1, with soh_odemetipi 3.
                            if (item.tip == 3)
                            {
                                foreach (var gk in bc.dsodemesatirlari)
                                {
                                    km.CommandText = "update REEL_SATIS_ODEME_TABLOSU set so_odenentutar=so_tutar,so_pozisyon=@so_pozisyon where so_guid=@guid";
                                    km.Parameters.Clear();
                                    km.Parameters.AddWithValue("@guid", Tools.getguid(gk.so_guid));
                                    km.Parameters.AddWithValue("@so_pozisyon", 4);
                                    km.ExecuteNonQuery();

                                    sodh.soh_createdate = Tools.getdate(DateTime.Now);
                                    sodh.soh_createuser = Tools.Tamsayi(o.session.userid);
                                    sodh.soh_lastupdate = Tools.getdate(DateTime.Now);
                                    sodh.soh_lastupuser = Tools.Tamsayi(o.session.userid);
                                    sodh.soh_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                    sodh.soh_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                                    sodh.soh_ogrenciid = Tools.Tamsayi(ogrid);
                                    sodh.soh_ogrencikayitid = Tools.Tamsayi(kayitid);
                                    sodh.soh_odemetipi = 3;
                                    sodh.soh_tarih = Tools.getdate(DateTime.Now);
                                    sodh.soh_aciklama = Tools.getstring(item.aciklama);
                                    sodh.soh_tutar = Tools.getdeci(item.tutar);
                                    sodh.soh_vadetarihi = Tools.getdate(item.vade).Date;
                                    sodh.soh_odemesozutipi = (int)Tools.GetValueFromDescription<TahsilatTipleri>("Nakit");
                                    sodh.soh_odenentutar = Tools.getdeci(item.tutar);
                                    sodh.soh_pozisyon = 4;
                                    sodh.soh_chatahsilatrecno = Tools.Tamsayi(dr.Sonuc);
                                    sodh.soh_odemetablosuguid = Tools.getguid(gk.so_guid);
                                    sodh.soh_guid = Guid.NewGuid();
                                    dr = sodh.Insert(km);
                                    if (!dr.Basarili)
                                    {
                                        blk.Rollback();
                                        dr.Sonuc = "İşlem Başarısız";
                                        return dr;
                                    }
                                }

                            }
                        }
                        // satirno rises only for rows in this pass, so the lines of the evrak tip
                        // 1 document are numbered 0, 1, 2, … with no gaps.
                        satirno += 1;
                    }
                    foreach (var item in bc.dsodemetablosu.Where(sx => sx.tip == 6))
                    {
                        // The second pass puts tip-6 rows on a separate REEL document with evrak
                        // tip 34 and sira maxno, numbering its lines by maxno2. cha is reused, so
                        // header values from the first pass, such as the exchange rate, remain in
                        // place.
                        cha.cha_evrakno_seri = "REEL";
                        cha.cha_evrakno_sira = Tools.Tamsayi(maxno);
                        cha.cha_evrak_tip = 34;
                        cha.cha_satir_no = maxno2;
                        cha.cha_tarihi = Tools.getdate(item.tarih).Date;
                        cha.cha_cinsi = (byte)Tools.Tamsayi(item.cha_cinsi);
                        cha.cha_normal_Iade = 0;
                        cha.cha_belge_tarih = Tools.getdate(item.tarih).Date;
                        cha.cha_aciklama = Tools.getstring(item.aciklama);
                        cha.cha_kod = Tools.getstring(cari.cari_kod);
                        cha.cha_d_cins = 0;
                        cha.cha_d_kur = 1;
                        cha.cha_kasa_hizkod = Tools.getstring(item.cha_kasa_hizkod);
                        cha.cha_kasa_hizmet = (byte)Tools.Tamsayi(item.cha_kasa_hizmet);
                        cha.cha_karsidcinsi = 0;
                        cha.cha_karsid_kur = 1;
                        cha.cha_karsidgrupno = (byte)Tools.Tamsayi(item.cha_karsidgrupno);
                        cha.cha_meblag = Tools.getdeci(item.tutar);
                        cha.cha_aratoplam = Tools.getdeci(item.tutar);
                        cha.cha_vade = Setvade(Tools.getdate(item.vade).Date);
                        cha.cha_trefno = Tools.getstring(item.cha_trefno);
                        cha.cha_projekodu = Tools.getstring(o.session.reelist.akademikyil);
                        cha.cha_karsisrmrkkodu = Tools.getstring(o.session.reelist.subekodu);
                        cha.cha_srmrkkodu = Tools.getstring(o.session.reelist.subekodu);
                        cha.cha_RECid_RECno = o.GetRandomRECidRECno();
                        cha.cha_Guid = Guid.NewGuid();
                        // This result goes into cek, not dr. The soh_chatahsilatrecno read below
                        // therefore comes from whatever dr last held: the first-pass result for
                        // the first entry, then each previous history insert.
                        var cek = cha.Insert(km, o);
                        if (!cek.Basarili)
                        {
                            blk.Rollback();
                            cek.Sonuc = "Kayıt Hatası: " + cek.Sonuc;
                            return cek;
                        }
                        // Each tip-6 row marks every listed payment line paid and adds history
                        // rows with soh_odemetipi 6. No payment order is written for these rows.
                        if (item.tip == 6)
                        {
                            foreach (var gk in bc.dsodemesatirlari)
                            {
                                km.CommandText = "update REEL_SATIS_ODEME_TABLOSU set so_odenentutar=so_tutar,so_pozisyon=@so_pozisyon where so_guid=@guid";
                                km.Parameters.Clear();
                                km.Parameters.AddWithValue("@guid", Tools.getguid(gk.so_guid));
                                km.Parameters.AddWithValue("@so_pozisyon", 4);
                                km.ExecuteNonQuery();

                                sodh.soh_createdate = Tools.getdate(DateTime.Now);
                                sodh.soh_createuser = Tools.Tamsayi(o.session.userid);
                                sodh.soh_lastupdate = Tools.getdate(DateTime.Now);
                                sodh.soh_lastupuser = Tools.Tamsayi(o.session.userid);
                                sodh.soh_subekodu = Tools.getstring(o.session.reelist.subekodu);
                                sodh.soh_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                                sodh.soh_ogrenciid = Tools.Tamsayi(ogrid);
                                sodh.soh_ogrencikayitid = Tools.Tamsayi(kayitid);
                                sodh.soh_odemetipi = 6;
                                sodh.soh_tarih = Tools.getdate(DateTime.Now);
                                sodh.soh_aciklama = Tools.getstring(item.aciklama);
                                sodh.soh_tutar = Tools.getdeci(item.tutar);
                                sodh.soh_vadetarihi = Tools.getdate(item.vade).Date;
                                sodh.soh_odemesozutipi = (int)Tools.GetValueFromDescription<TahsilatTipleri>("Nakit");
                                sodh.soh_odenentutar = Tools.getdeci(item.tutar);
                                sodh.soh_pozisyon = 4;
                                sodh.soh_chatahsilatrecno = Tools.Tamsayi(dr.Sonuc);
                                sodh.soh_odemetablosuguid = Tools.getguid(gk.so_guid);
                                sodh.soh_guid = Guid.NewGuid();
                                dr = sodh.Insert(km);
                                if (!dr.Basarili)
                                {
                                    blk.Rollback();
                                    dr.Sonuc = "İşlem Başarısız";
                                    return dr;
                                }
                            }
                        }
                        // maxno2 counts only tip-6 rows, so their lines start at 0 under their own
                        // document.
                        maxno2 += 1;
                    }
                    foreach (OdemeTablosu item in bc.dsodemetablosu.Where(sx => sx.tip != 4))
                    {
                        // The third pass writes one debit/credit match for each row except tip 4.
                        // chk_ChKodu comes from bc.carikod, not from the looked-up cari account,
                        // and chk_BorcRECid comes from bc.charecno.
                        CARI_HAREKET_BORC_ALACAK_ESLEME esl = new CARI_HAREKET_BORC_ALACAK_ESLEME();
                        esl.Temizle();
                        esl.chk_fileid = 74;
                        esl.chk_create_user = Tools.Tamsayi(o.session.erp.erpuserno);
                        esl.chk_lastup_user = Tools.Tamsayi(o.session.erp.erpuserno);
                        esl.chk_create_date = DateTime.Now;
                        esl.chk_lastup_date = DateTime.Now;
                        esl.chk_special1 = "REEL";
                        esl.chk_ChKodu = Tools.getstring(bc.carikod);
                        esl.chk_BorcDBid = 0;
                        esl.chk_BorcRECid = Tools.Tamsayi(bc.charecno);
                        // cha.cha_Guid is read as it stands after the passes above, which is the
                        // Guid set for the last movement prepared. Every match written in this
                        // loop gets that same value.
                        esl.chk_Borc_uid = Tools.getguid(cha.cha_Guid);
                        esl.chk_BorcVade = Tools.getdate(item.vade).Date;
                        esl.chk_Alacakvade = Tools.getdate(item.vade).Date;
                        esl.chk_Tutar = Tools.getdeci(item.tutar);
                        esl.chk_AlcDBid = 0;
                        // chk_AlcRECid is Tools.Tamsayi of dr.Sonuc, the text from the last Insert
                        // result stored in dr. It is the same for every match in this loop.
                        esl.chk_AlcRECid = Tools.Tamsayi(dr.Sonuc);
                        esl.chk_Aciklama1 = "REEL";
                        esl.chk_RECid_RECno = o.GetRandomRECidRECno();
                        esl.chk_Guid = Guid.NewGuid();
                        var err = esl.Insert(km, o);
                        if (!err.Basarili)
                        {
                            blk.Rollback();
                            err.Sonuc = "Kayıt Hatası: " + err.Sonuc;
                            return err;
                        }
                    }
                    // Commit runs only after all three passes succeed. Tip-4 rows are counted in
                    // the total check but write nothing in any pass.
                    blk.Commit();
                    dr.Basarili = true;
                    dr.Sonuc = "Kayıt Başarılı";
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// One entry of bc.dsodemesatirlari. so_guid has to parse as a Guid, because KaydetLokal
        /// passes it through Tools.getguid for the update and for the history link.
        /// </summary>
        public class OdemeSatirlari
        {
            public string so_guid { get; set; }
            public decimal so_tutar { get; set; }
        }
        /// <summary>
        /// One row of the receipt list built by Eklelocal and saved by KaydetLokal. The DisplayName
        /// attributes give the header text that System.ComponentModel-based data binding shows for
        /// these properties. The other fields carry the values copied into the movement and
        /// payment-order records.
        /// </summary>
        public class OdemeTablosu
        {
            [DisplayName("Guid")]
            public string guid { get; set; }

            [DisplayName("Seç")]
            public bool sec { get; set; }

            /// <summary>
            /// Integer form of the TahsilatTipleri value chosen in Eklelocal. KaydetLokal uses it
            /// to pick the save pass and which history or payment-order blocks run for the row.
            /// </summary>
            [DisplayName("Tip")]
            public int tip { get; set; }

            [DisplayName("Tahsilat Tipi")]
            public string tahsilattipi { get; set; }

            [DisplayName("Ödeme Sözü Tipi")]
            public string odemesozutahsilattipi { get; set; }

            /// <summary>
            /// Holds the cash desk, bank or cheque desk code depending on the kind. KaydetLokal
            /// writes it to sck_nerede_cari_kodu.
            /// </summary>
            [DisplayName("Kasa/Banka Kodu")]
            public string kascekbankod { get; set; }

            [DisplayName("İşlem Tarihi")]
            public DateTime tarih { get; set; }

            [DisplayName("Taahhüt Tarihi")]
            public DateTime taahhuttarihi { get; set; }

            /// <summary>
            /// Due date. It is turned into cha_vade by Setvade and used directly as sck_vade, the
            /// history due date and both match due dates.
            /// </summary>
            [DisplayName("Vade")]
            public DateTime vade { get; set; }

            /// <summary>
            /// Amount of this row. The sum over all rows drives the cap checks in Eklelocal and the
            /// exact-total check in KaydetLokal.
            /// </summary>
            [DisplayName("Tutar")]
            public decimal tutar { get; set; }

            [DisplayName("Açıklama")]
            public string aciklama { get; set; }

            [DisplayName("Taksit Sayısı")]
            public int sck_taksit_sayisi { get; set; }

            [DisplayName("Kaçıncı Taksit")]
            public int sck_kacinci_taksit { get; set; }

            public string cha_kasa_hizkod { get; set; }

            public int cha_cinsi { get; set; }

            public int cha_kasa_hizmet { get; set; }

            public int cha_karsidgrupno { get; set; }

            /// <summary>
            /// Reference from Getrefno, or "" for kinds that get none. It becomes both cha_trefno
            /// and sck_refno.
            /// </summary>
            public string cha_trefno { get; set; }

            public int cha_karsidcinsi { get; set; }

            public int sck_tip { get; set; }

            public string sck_uye_isyeri_no { get; set; }

            public int sck_nerede_cari_cins { get; set; }

            public int sck_sonpoz { get; set; }

            /// <summary>
            /// Set from bc.charecno when the row is built, and replaced by the movement's cha_RECno
            /// once KaydetLokal inserts it.
            /// </summary>
            public int charecno { get; set; }

            public string sck_hesapno_sehir { get; set; }

            public string sck_borclu { get; set; }

            public string sck_bankano { get; set; }

            public string sck_banka_adres1 { get; set; }

            public string sck_sube_adres2 { get; set; }

            public string sck_no { get; set; }

            public string Sck_TCMB_Banka_kodu { get; set; }

            public string Sck_TCMB_Sube_kodu { get; set; }

            public string Sck_TCMB_il_kodu { get; set; }

            [DisplayName("Ödeme ID")]
            public int odemeid { get; set; }

            public string hizmetkodu { get; set; }

            public string so_guid { get; set; }

            public decimal odemesozututar { get; set; }

            /// <summary>
            /// Its members name the properties of OdemeTablosu. Around cha_kasa_hizmet, cha_cinsi
            /// and cha_kasa_hizkod the order differs from the property order, so a member's number
            /// is not that property's position.
            /// </summary>
            public enum K
            {
                guid,
                sec,
                tip,
                tahsilattipi,
                odemesozutahsilattipi,
                kascekbankod,
                tarih,
                taahhuttarihi,
                vade,
                tutar,
                aciklama,
                sck_taksit_sayisi,
                sck_kacinci_taksit,
                cha_kasa_hizmet,
                cha_cinsi,
                cha_kasa_hizkod,
                cha_karsidgrupno,
                cha_trefno,
                cha_karsidcinsi,
                sck_tip,
                sck_uye_isyeri_no,
                sck_nerede_cari_cins,
                sck_sonpoz,
                charecno,
                sck_hesapno_sehir,
                sck_borclu,
                sck_bankano,
                sck_banka_adres1,
                sck_sube_adres2,
                sck_no,
                Sck_TCMB_Banka_kodu,
                Sck_TCMB_Sube_kodu,
                Sck_TCMB_il_kodu,
                odemeid,
                hizmetkodu,
                so_guid,
                odemesozututar
            }
        }
    }
}
