/*
 * Plans and records how a batch of payment rows closes invoice movements in an ERP SQL Server
 * database. Each non-Lokal method checks the session's local flag and either runs its Lokal
 * counterpart over a direct SqlConnection or posts its arguments to an API route. ListeleLokal
 * enriches the caller's FaturaSatir list in place, adding the account, the invoice lines, the
 * stored pairings and the planned ESLEME pairings, and returns the list as JSON. KaydetLokal takes
 * that enriched list inside an Evrak and writes receipts, journal lines, pairings and tracking
 * rows in one transaction. OdemeIptalEtLokal deletes the rows keyed by a payment date and number,
 * while OdemeListeleLokal and RaporLokal only read.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using DalleDex.Finans.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.FinansYonetimi.Evraklar
{
    /// <summary>
    /// Holds no fields of its own. Each Lokal method opens its own connection, switches to the ERP
    /// database named in the session and disposes the connection on exit, so no database state
    /// carries over between calls.
    /// </summary>
    public class mdl_285_alisfaturakapama : BaseModel
    {
        public mdl_285_alisfaturakapama(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// In local mode this runs ListeleLokal. Otherwise only the JSON of dsevrak is posted, so
        /// evraktarihi affects the result only on the local path.
        /// </summary>
        public DefaultReturn Listele(DateTime evraktarihi, List<FaturaSatir> dsevrak)
        {
            DefaultReturn uj = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                uj = ListeleLokal(evraktarihi, dsevrak);
            }
            else
            {
                uj = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/Listele", new List<string> { Tools.tojson(dsevrak) }, session, this.GetType().Name);
            }

            return uj;
        }

        /// <summary>
        /// Works in two passes over the same row list. The first pass, in satirno order, resolves
        /// each row's account and loads the invoice lines for its document number with the pairings
        /// already stored for them; for positive payments it also plans type-34 pairings that close
        /// those lines. The second pass lets negative, non-virman rows move amounts off the type-34
        /// pairings of positive rows of the same account. Pairings below 0.01 are then dropped and
        /// carisatirno is assigned. The rows are mutated in place.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime evraktarihi, List<FaturaSatir> dsevrak)
        {
            DefaultReturn uj = new DefaultReturn();
             
            #region kodlar
            //privivik kapamaya özel olduğu için fatura bulunamadığında onu cariye ödenecek olarak alacağapatacak
            try
            {
                using (SqlConnection ukConnection = new SqlConnection(o.connectionstring))
                {
                    ukConnection.Open();
                    // ChangeDatabase switches to the ERP database named in the session, so every
                    // unqualified table and dbo function below resolves there. CommandTimeout 0
                    // lets the queries run without a time limit. One command object is reused for
                    // every query, which is why each query clears Parameters first.
                    ukConnection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand sqlCommand = ukConnection.CreateCommand();
                    sqlCommand.CommandTimeout = 0;

                    //not: A-B-C-D şeklinde fatura bulunanın bulunması için jsonu shortlaoyup index sırasına göre yaptım

                    foreach (var fStr in dsevrak.OrderBy(x => x.satirno))
                    {
                        // Each row gets a fresh dsesleme before planning. The duplicate-line check
                        // further down reads the dsesleme of rows with a lower satirno, which by
                        // then hold this pass's plans.
                        fStr.dsesleme = new List<ESLEME>();

                        //önce fatura numarası boşsa ya da eşleşme bulunamadıysa bölgedeki ilk caride yaz (ama hatalı uyarısı gözüksün)

                        string caribulundu = "";

                        if (!string.IsNullOrEmpty(fStr.faturabelgeno)) //eğer fatura seçildiyse
                        {
                            // The document number is matched against movements of evrak type 0 or
                            // 63 to find the account that owns it, and the first cha_kod returned
                            // is used. When no movement carries that number, the row falls back to
                            // the region lookup that rows without a document number use.
                            sqlCommand.CommandText = "select top 1 cha_kod from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip in (0,63) and cha_belge_no=@belgeno";
                            sqlCommand.Parameters.Clear();
                            sqlCommand.Parameters.AddWithValue("@belgeno", fStr.faturabelgeno);
                            caribulundu = Tools.getstring(sqlCommand.ExecuteScalar());

                            if (string.IsNullOrEmpty(caribulundu))
                            {
                                // This is the fallback: the first account whose region name, taken
                                // through dbo.fn_BolgeIsmi, equals the row's cari_bolge. A region
                                // with no accounts leaves caribulundu empty.
                                sqlCommand.CommandText = "select top 1 cari_kod from CARI_HESAPLAR with(nolock) where dbo.fn_BolgeIsmi(cari_bolge_kodu)=@bolge";
                                sqlCommand.Parameters.Clear();
                                sqlCommand.Parameters.AddWithValue("@bolge", Tools.getstring(fStr.cari_bolge));
                                caribulundu = Tools.getstring(sqlCommand.ExecuteScalar());
                            }

                        }
                        else//eğer daha önceden fatura numarası verilmediyse fatura bölge verilmediyse fatura bölgesine göre carileri bul onlardan birisinin üstüne yaz
                        {
                            // Without a document number the account can come only from the region
                            // name, using the same query as the fallback above.
                            sqlCommand.CommandText = "select top 1 cari_kod from CARI_HESAPLAR with(nolock) where dbo.fn_BolgeIsmi(cari_bolge_kodu)=@bolge";
                            sqlCommand.Parameters.Clear();
                            sqlCommand.Parameters.AddWithValue("@bolge", Tools.getstring(fStr.cari_bolge));
                            caribulundu = Tools.getstring(sqlCommand.ExecuteScalar());
                        }

                        CARI_HESAPLAR_MDL cariMdl = new CARI_HESAPLAR_MDL();
                        // The resolved code, possibly empty, goes to CARI_HESAPLAR_MDL.ReadData.
                        // Only its Basarili flag decides whether the row counts as having an
                        // account. The result object is reused here and reassigned at the end of
                        // the method.
                        uj = cariMdl.ReadData(o, caribulundu);

                        if (!uj.Basarili)
                        {
                            // When the lookup fails, cari_kod keeps whatever value the row arrived
                            // with. That value is still used as @carikod in the invoice-line
                            // queries below and as the grouping key in the second pass.
                            // KaydetLokal refuses to save while any row has caribulundu false.
                            fStr.hatamesaji = "Cari Bulunamadı!";
                            fStr.caribulundu = false;
                            fStr.faturabulundu = false;
                        }
                        else
                        {
                            CARI_HESAPLAR cari = JsonConvert.DeserializeObject<CARI_HESAPLAR>(uj.Sonuc);
                            fStr.cari_kod = cari.cari_kod;
                            fStr.cari_unvan = cari.cari_unvan1;
                            fStr.caribulundu = true;
                            fStr.faturabulundu = false;

                            // cari_bolge_gercek holds the region name stored for the resolved
                            // account. It is compared further down with the region the row arrived
                            // with, and a mismatch discards the found invoice lines with the
                            // inconsistent-region message.
                            sqlCommand.CommandText = "select top 1 bol_ismi from CARI_HESAP_BOLGELERI with(nolock) where bol_kod=@bolge";
                            sqlCommand.Parameters.Clear();
                            sqlCommand.Parameters.AddWithValue("@bolge", cari.cari_bolge_kodu);
                            fStr.cari_bolge_gercek = Tools.getstring(sqlCommand.ExecuteScalar());
                        }

                        SqlDataAdapter sda = new SqlDataAdapter(sqlCommand);
                        DataTable dt = new DataTable();

                        // The sign of bimmailodeme picks the side. A positive payment looks up
                        // type-63 movements and treats them as the debt side (chk_Borc_uid) of
                        // pairings. A zero or negative payment looks up type-0 movements as the
                        // credit side (chk_Alc_uid). Only the positive branch plans new pairings
                        // here; negative rows are planned in the second pass.
                        if (fStr.bimmailodeme > 0)
                        {
                            if (string.IsNullOrEmpty(fStr.faturabelgeno))
                            {
                                // With no document number nothing can be matched. All lists are
                                // emptied and the invoice date falls back to bimfattarihi. Every
                                // planning step sits in the else branch, so none of them runs.
                                fStr.orjfaturatutari = 0;
                                fStr.faturatarihi = fStr.bimfattarihi;
                                fStr.hatamesaji = "Eşleşme Bulunamadı!";
                                fStr.faturabulundu = false;
                                fStr.dsborcalacak = new List<BORCALACAK>();
                                fStr.dscha = new List<CHA>();
                                fStr.dsesleme = new List<ESLEME>();
                            }
                            else
                            {
                                // Loads the debt-side lines of the invoice for this account, in
                                // line order. cha_kapanantutar sums the pairings that already use
                                // the line as chk_Borc_uid, so CHA.cha_kalantutar is the amount
                                // still open. For example, a line of 1000.00 with 300.00 already
                                // paired has 700.00 left.
                                sqlCommand.CommandText = "select cha_Guid,cha_tarihi,cha_evrakno_seri,cha_evrakno_sira,cha_satir_no, cha_meblag,dbo.fn_OpVadeTarih(cha_vade,cha_tarihi) as cha_vade," +
                                            "isnull((select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with(nolock) where chk_Borc_uid=cha_Guid),0) as cha_kapanantutar " +
                                             " from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=63 and cha_belge_no=@belgeno and cha_kod=@carikod order by cha_satir_no";
                                sqlCommand.Parameters.Clear();
                                sqlCommand.Parameters.AddWithValue("@belgeno", Tools.getstring(fStr.faturabelgeno));
                                sqlCommand.Parameters.AddWithValue("@carikod", Tools.getstring(fStr.cari_kod));
                                sda = new SqlDataAdapter(sqlCommand);

                                sda.Fill(dt);
                                fStr.dscha = new List<CHA>();
                                // The table passes through JSON into List<CHA>. The column aliases
                                // must therefore keep the CHA property names, such as cha_vade and
                                // cha_kapanantutar, for the values to land.
                                fStr.dscha = JsonConvert.DeserializeObject<List<CHA>>(Tools.tojson(dt));

                                if (fStr.dscha.Count == 0)
                                {
                                    fStr.dsborcalacak = new List<BORCALACAK>();
                                    fStr.dscha = new List<CHA>();
                                    fStr.dsesleme = new List<ESLEME>();
                                    fStr.orjfaturatutari = 0;
                                    fStr.faturatarihi = fStr.bimfattarihi;
                                    fStr.faturabulundu = false;
                                    fStr.hatamesaji = "Eşleşme Bulunamadı!";
                                }
                                else
                                {
                                    // Lines were found, but the account's stored region differs
                                    // from the row's region. dscha is emptied, so the
                                    // stored-pairing loop below adds nothing and eskihedeftahsil
                                    // ends at 0.
                                    if (fStr.cari_bolge != fStr.cari_bolge_gercek)
                                    {
                                        fStr.dsborcalacak = new List<BORCALACAK>();
                                        fStr.dscha = new List<CHA>();
                                        fStr.dsesleme = new List<ESLEME>();
                                        fStr.orjfaturatutari = 0;
                                        fStr.faturatarihi = fStr.bimfattarihi;
                                        fStr.faturabulundu = false;
                                        fStr.hatamesaji = "Fatura No Bölge Tutarsız!";
                                    }
                                    else
                                    {
                                        // orjfaturatutari is the sum of every line's amount; lines
                                        // of 600.00 and 400.00 give 1000.00.
                                        fStr.orjfaturatutari = Tools.Yuvarla(fStr.dscha.Sum(x => x.cha_meblag), 2);
                                        fStr.faturabulundu = true;
                                    }
                                }

                                // dsborcalacak is rebuilt from the database for every line still
                                // in dscha. KaydetLokal deletes these records when sil is set, and
                                // their sum becomes eskihedeftahsil.
                                fStr.dsborcalacak = new List<BORCALACAK>();

                                foreach (CHA cr in fStr.dscha)
                                {
                                    // Reads the stored pairings where this line is the debt side.
                                    // Each column BORCALACAK needs is copied by name, and sil and
                                    // guncelle keep their defaults until the planning below sets
                                    // them.
                                    sqlCommand.CommandText = "select * from CARI_HAREKET_BORC_ALACAK_ESLEME with(nolock) where chk_Borc_uid=@chaguid";
                                    sqlCommand.Parameters.Clear();
                                    sqlCommand.Parameters.AddWithValue("@chaguid", cr.cha_Guid);
                                    sda = new SqlDataAdapter(sqlCommand);

                                    dt = new DataTable();

                                    sda.Fill(dt);

                                    //daha önceden borc kaydedilmişse
                                    for (int borcsatir = 0; borcsatir < dt.Rows.Count; borcsatir++)
                                    {
                                        BORCALACAK dr = new BORCALACAK();

                                        dr.chk_Guid = Tools.getguid(dt.Rows[borcsatir]["chk_Guid"]);
                                        dr.chk_create_date = Tools.getdate(dt.Rows[borcsatir]["chk_create_date"]);
                                        dr.chk_Tutar = Tools.getdeci(dt.Rows[borcsatir]["chk_Tutar"]);
                                        dr.chk_Alacakvade = Tools.getdate(dt.Rows[borcsatir]["chk_Alacakvade"]);
                                        dr.chk_Alc_uid = Tools.getguid(dt.Rows[borcsatir]["chk_Alc_uid"]);

                                        dr.chk_BorcVade = Tools.getdate(dt.Rows[borcsatir]["chk_BorcVade"]);
                                        dr.chk_Borc_uid = Tools.getguid(dt.Rows[borcsatir]["chk_Borc_uid"]);

                                        fStr.dsborcalacak.Add(dr);
                                    }
                                }

                                // eskihedeftahsil is the total already paired against the invoice,
                                // and kalanfattutari is derived from it. With 1000.00 invoiced and
                                // 300.00 paired, 700.00 is left.
                                fStr.eskihedeftahsil = Tools.Yuvarla(fStr.dsborcalacak.Sum(x => x.chk_Tutar), 2);

                                if (fStr.faturabulundu)
                                {
                                    // The dates come from the first line in cha_satir_no order.
                                    // faturabulundu is true only when dscha is non-empty, so
                                    // FirstOrDefault has a line to read.
                                    fStr.faturatarihi = fStr.dscha.Select(x => x.cha_tarihi).FirstOrDefault();
                                    fStr.vadetarihi = fStr.dscha.Select(x => x.cha_vade).FirstOrDefault();
                                }

                                decimal kapatilacakTutar = 0;

                                // Entering here restarts planning for the row. kapatilacakTutar
                                // starts as the whole positive payment and dsesleme is emptied.
                                // The choice just below then decides whether the stored pairings
                                // stay or are replaced.
                                if ((Tools.getdeci(fStr.kalanfattutari) == 0 || Tools.getdeci(fStr.eskihedeftahsil) == 0 || fStr.eskihedeftahsil > fStr.orjfaturatutari || fStr.orjfaturatutari == fStr.bimmailodeme) || fStr.kalanfattutari > fStr.bimodeme)
                                {
                                    //ilk olarak fatura tutarını kapatıyoruz
                                    kapatilacakTutar = Tools.getdeci(fStr.bimmailodeme);

                                    //fatura kapatmayı sileceğiz
                                    fStr.dsesleme = new List<ESLEME>();

                                    // If the open amount is larger than the payment, stored
                                    // pairings are kept and the payment is spread over what is
                                    // still open. Otherwise every stored pairing is marked sil and
                                    // its line's cha_kapanantutar is reset to 0, so the line
                                    // counts as fully open again. Example: an invoice of 1000 with
                                    // 300 paired has 700 open. A payment of 500 keeps the 300
                                    // pairing; a payment of 800 marks it for deletion and plans
                                    // against the full 1000.
                                    if (fStr.kalanfattutari > fStr.bimmailodeme)
                                    {
                                        foreach (var chk1 in fStr.dsborcalacak)
                                        {
                                            chk1.sil = false;
                                            chk1.guncelle = false;
                                            chk1.guncellenecektutar = 0;
                                        }
                                    }
                                    else //önceden erp üzerinden kapanmış fatura bulununursa
                                    {
                                        foreach (var chk1 in fStr.dsborcalacak)
                                        {
                                            chk1.sil = true;
                                            chk1.guncelle = false;
                                            chk1.guncellenecektutar = 0;

                                            // Find matches the stored pairing to its line by Guid.
                                            // Resetting cha_kapanantutar changes cha_kalantutar,
                                            // which the allocation loop just below reads. A line
                                            // with several pairings is reset to 0 once per
                                            // pairing.
                                            CHA _cha1 = fStr.dscha.Find(x => x.cha_Guid == chk1.chk_Borc_uid);

                                            if (_cha1 != null)
                                            {
                                                _cha1.cha_kapanantutar = 0;
                                            }
                                        }
                                    }

                                    // Greedy allocation fills open lines, those with more than
                                    // 0.01 left, in cha_satir_no order until the payment is used
                                    // up. Example: a payment of 800 over lines with 600 and 400
                                    // open gives a pairing of 600 on the first line and 200 on the
                                    // second, then stops.
                                    foreach (CHA _cha in fStr.dscha.Where(x => Tools.Yuvarla(x.cha_kalantutar, 2) > 0.01M).OrderBy(x => x.cha_satir_no))
                                    {
                                        // A line already paired by an earlier row with the same
                                        // document number is skipped, so two payment rows in one
                                        // batch do not both close it. The check compares only
                                        // faturabelgeno and cha_satirno, and it looks only at rows
                                        // with a smaller satirno.
                                        var februKontrol = dsevrak.FindAll(x => x.faturabelgeno == fStr.faturabelgeno && x.satirno < fStr.satirno);

                                        bool devam = false;

                                        if (februKontrol.Count > 0)
                                        {
                                            foreach (var itemf in februKontrol)
                                            {
                                                // Any match sets devam; the loop has no other
                                                // effect.
                                                foreach (ESLEME c in itemf.dsesleme.Where(x => x.cha_satirno == _cha.cha_satir_no))
                                                {
                                                    devam = true;
                                                }
                                            }
                                        }

                                        if (devam)
                                        {
                                            continue;
                                        }

                                        ESLEME esleme = new ESLEME();


                                        // When the line's open amount is at least the remaining
                                        // payment, the pairing takes the remaining payment and
                                        // sets it to 0. Otherwise the pairing takes the line's
                                        // whole open amount, and the remaining payment drops by
                                        // that much.
                                        if (Tools.Yuvarla(_cha.cha_kalantutar, 2) >= Tools.Yuvarla(kapatilacakTutar, 2))
                                        {
                                            esleme.chk_ChKodu = fStr.cari_kod;//cari kod
                                            esleme.chk_Borc_uid = _cha.cha_Guid;
                                            esleme.chk_Borc_Vade = Tools.getdate(_cha.cha_vade).Date;//cha_vade(Borc vadesi)
                                            esleme.chk_OrjBorcTutar = _cha.cha_meblag;
                                            // The credit side is left as Guid.Empty. For type-34
                                            // pairings, KaydetLokal writes chk_Alc_uid from the
                                            // movement it inserts for the account, not from this
                                            // field.
                                            esleme.chk_Alc_uid = Guid.Empty;//cbiUniqueId_alacak(Alacak Uid) kapama makbuzunu guid-
                                            esleme.chk_Alacakvade = Tools.getdate(evraktarihi).Date;
                                            // Evrak type 34 is the marker that KaydetLokal
                                            // dispatches on. The second pass also searches for it
                                            // when it moves amounts off positive rows.
                                            esleme.cha_evrak_tip = 34;
                                            esleme.cha_belge_no = fStr.faturabelgeno; //belgeno
                                            esleme.cha_evrakno_seri = _cha.cha_evrakno_seri;// seri
                                            esleme.cha_evrakno_sira = _cha.cha_evrakno_sira;
                                            esleme.chk_Tutar = Tools.Yuvarla(kapatilacakTutar, 2); //odeme kolonundaki miktari
                                            esleme.cha_satirno = _cha.cha_satir_no;
                                            kapatilacakTutar = 0;
                                        }
                                        else
                                        {
                                            esleme.chk_ChKodu = fStr.cari_kod;//cari kod
                                            esleme.chk_Borc_uid = _cha.cha_Guid;
                                            esleme.chk_Borc_Vade = Tools.getdate(_cha.cha_vade).Date;//cha_vade(Borc vadesi)
                                            esleme.chk_OrjBorcTutar = _cha.cha_meblag;
                                            esleme.chk_Alc_uid = Guid.Empty;//cbiUniqueId_alacak(Alacak Uid) kapama makbuzunu guid-
                                            esleme.chk_Alacakvade = Tools.getdate(evraktarihi).Date;
                                            esleme.cha_evrak_tip = 34;
                                            esleme.cha_belge_no = fStr.faturabelgeno; //belgeno
                                            esleme.cha_evrakno_seri = _cha.cha_evrakno_seri;// seri
                                            esleme.cha_evrakno_sira = _cha.cha_evrakno_sira;
                                            esleme.chk_Tutar = Tools.Yuvarla(_cha.cha_kalantutar, 2); //odeme kolonundaki miktari
                                            esleme.cha_satirno = _cha.cha_satir_no;
                                            kapatilacakTutar = kapatilacakTutar - esleme.chk_Tutar;
                                        }

                                        fStr.dsesleme.Add(esleme);

                                        // Stops once less than 0.01 is left to place. Any payment
                                        // left after the last open line stays unplanned.
                                        if (kapatilacakTutar < 0.01M)
                                        {
                                            break;
                                        }
                                    }
                                }
                                else if (fStr.kalanfattutari > 0 && fStr.kalanfattutari < fStr.bimmailodeme)
                                {
                                    uj.Basarili = false;
                                    uj.Sonuc = fStr.faturabelgeno + "Nolu Faturaya Ait Hareketin İncelenmesi Gerekmektedir!";
                                    return uj;
                                }

                            }
                        }
                        else
                        {
                            // A non-positive row without a document number has its lists emptied.
                            // The match message is set only when the account was found, so a row
                            // with no account keeps the account-not-found message.
                            if (string.IsNullOrEmpty(fStr.faturabelgeno))
                            {
                                fStr.dsborcalacak = new List<BORCALACAK>();
                                fStr.dscha = new List<CHA>();
                                fStr.dsesleme = new List<ESLEME>();
                                fStr.orjfaturatutari = 0;
                                if (fStr.caribulundu)
                                {
                                    fStr.hatamesaji = "Eşleşme Bulunamadı!";
                                }
                                fStr.faturatarihi = fStr.bimfattarihi;
                                fStr.faturabulundu = false;
                            }
                            else
                            {
                                // Loads the type-0 lines of the document for this account. These
                                // lines are the credit side, so stored pairings are looked up by
                                // chk_Alc_uid rather than chk_Borc_uid.
                                sqlCommand.CommandText = "select cha_Guid,cha_tarihi,cha_evrakno_seri,cha_evrakno_sira,cha_satir_no, cha_meblag,dbo.fn_OpVadeTarih(cha_vade,cha_tarihi) as cha_vade," +
                                            "cha_meblag- isnull((select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with(nolock) where chk_Alc_uid=cha_Guid),0) as cha_kalantutar " +
                                             " from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=0 and cha_belge_no=@belgeno and cha_kod=@carikod order by cha_satir_no";
                                sqlCommand.Parameters.Clear();
                                sqlCommand.Parameters.AddWithValue("@belgeno", Tools.getstring(fStr.faturabelgeno));
                                sqlCommand.Parameters.AddWithValue("@carikod", Tools.getstring(fStr.cari_kod));
                                sda = new SqlDataAdapter(sqlCommand);

                                sda.Fill(dt);
                                fStr.dscha = new List<CHA>();
                                fStr.dscha = JsonConvert.DeserializeObject<List<CHA>>(Tools.tojson(dt));

                                if (fStr.dscha.Count == 0)
                                {
                                    fStr.dsborcalacak = new List<BORCALACAK>();
                                    fStr.dscha = new List<CHA>();
                                    fStr.dsesleme = new List<ESLEME>();
                                    fStr.orjfaturatutari = 0;
                                    fStr.hatamesaji = "Eşleşme Bulunamadı!";
                                    fStr.faturatarihi = fStr.bimfattarihi;
                                    fStr.faturabulundu = false;
                                    fStr.hatamesaji = "Eşleşme Bulunamadı!";
                                }
                                else
                                {
                                    if (fStr.cari_bolge != fStr.cari_bolge_gercek)//carinin bolgesi ile fatura bölgesi uyusmuyorsiginalrfatura tarihini atama kısım
                                    {
                                        fStr.dsborcalacak = new List<BORCALACAK>();
                                        fStr.dscha = new List<CHA>();
                                        fStr.dsesleme = new List<ESLEME>();
                                        fStr.orjfaturatutari = 0;
                                        fStr.faturatarihi = fStr.bimfattarihi;
                                        fStr.faturabulundu = false;
                                        fStr.hatamesaji = "Fatura No Bölge Tutarsız!";
                                    }
                                    else
                                    {
                                        fStr.orjfaturatutari = Tools.Yuvarla(fStr.dscha.Sum(x => x.cha_meblag), 2);
                                        fStr.faturabulundu = true;
                                    }

                                }

                                fStr.dsborcalacak = new List<BORCALACAK>();

                                foreach (CHA cha in fStr.dscha)
                                {
                                    // Reads the stored pairings where this line is the credit
                                    // side, copied the same way as in the positive branch.
                                    sqlCommand.CommandText = "select * from CARI_HAREKET_BORC_ALACAK_ESLEME with(nolock) where chk_Alc_uid=@chaguid";
                                    sqlCommand.Parameters.Clear();
                                    sqlCommand.Parameters.AddWithValue("@chaguid", cha.cha_Guid);
                                    sda = new SqlDataAdapter(sqlCommand);

                                    dt = new DataTable();

                                    sda.Fill(dt);

                                    //daha önceden alacak kaydedilmişse
                                    for (int alacaksatir = 0; alacaksatir < dt.Rows.Count; alacaksatir++)
                                    {
                                        BORCALACAK dr = new BORCALACAK();

                                        dr.chk_Guid = Tools.getguid(dt.Rows[alacaksatir]["chk_Guid"]);
                                        dr.chk_create_date = Tools.getdate(dt.Rows[alacaksatir]["chk_create_date"]);
                                        dr.chk_Tutar = Tools.getdeci(dt.Rows[alacaksatir]["chk_Tutar"]);
                                        dr.chk_Alacakvade = Tools.getdate(dt.Rows[alacaksatir]["chk_Alacakvade"]);
                                        dr.chk_Alc_uid = Tools.getguid(dt.Rows[alacaksatir]["chk_Alc_uid"]);
                                        dr.chk_BorcVade = Tools.getdate(dt.Rows[alacaksatir]["chk_BorcVade"]);
                                        dr.chk_Borc_uid = Tools.getguid(dt.Rows[alacaksatir]["chk_Borc_uid"]);

                                        fStr.dsborcalacak.Add(dr);
                                    }
                                }

                                // The totals match the positive branch: eskihedeftahsil is the
                                // paired sum, and kalanfattutari follows from it.
                                fStr.eskihedeftahsil = Tools.Yuvarla(fStr.dsborcalacak.Sum(x => x.chk_Tutar), 2);

                                if (fStr.faturabulundu)
                                {
                                    fStr.faturatarihi = fStr.dscha.Select(x => x.cha_tarihi).FirstOrDefault();
                                    fStr.vadetarihi = fStr.dscha.Select(x => x.cha_vade).FirstOrDefault();
                                }

                            }

                            // For non-positive rows, stored pairings are marked for deletion in
                            // three cases: nothing is left open, more is paired than invoiced, or
                            // the invoice total equals the payment's absolute value (an invoice of
                            // 250.00 against a payment of -250.00). The test also runs for rows
                            // without a document number; their lists are empty, so only dsesleme
                            // is reset.
                            if ((Tools.getdeci(fStr.kalanfattutari) == 0 || fStr.eskihedeftahsil > fStr.orjfaturatutari) || fStr.orjfaturatutari == Math.Abs(fStr.bimmailodeme))
                            {
                                //fatura kapatmayı sileceğiz
                                fStr.dsesleme = new List<ESLEME>();

                                foreach (var chk1 in fStr.dsborcalacak)
                                {
                                    chk1.sil = true;
                                    chk1.guncelle = false;
                                    chk1.guncellenecektutar = 0;

                                    // Resetting cha_kapanantutar reopens the line in full, so the
                                    // second pass can pair against its whole amount.
                                    CHA _cha1 = fStr.dscha.Find(x => x.cha_Guid == chk1.chk_Alc_uid);

                                    if (_cha1 != null)
                                    {
                                        _cha1.cha_kapanantutar = 0;
                                    }
                                }
                            }
                        }
                    }


                    //sonra tekrar göz atıp eğer bir cariye toplamda 0'dan büyük tutarlar kapanıyosa ve alacak havale olacaksa tüm hareketleri kapat
                    foreach (var grp in dsevrak.Where(x => x.bimmailodeme < 0 && x.virman == false).GroupBy(x => x.cari_kod))
                    {
                        // In the second pass, for each account, every negative non-virman row
                        // takes its absolute payment as kslenecek, in satirno order. It moves that
                        // much off the type-34 pairings planned for positive rows of the same
                        // account. Rows whose cari_kod could not be resolved are grouped under
                        // whatever code they carry.
                        foreach (var fStr in dsevrak.Where(x => x.bimmailodeme < 0 && x.cari_kod == grp.Key && x.virman == false).OrderBy(x => x.satirno))
                        {
                            decimal kslenecek = 0;
                            kslenecek = Math.Abs(fStr.bimmailodeme);

                            var listechk4 = new List<ESLEME>();

                            //fatura bulunmadıysa
                            if (fStr.dscha.Count == 0)
                            {
                                //sonra burada ilgili her bir cari için 0'dan büyük(result borç) ödemeleri bulup dönecem
                                foreach (var fStr3 in dsevrak.Where(x => x.bimmailodeme > 0 && x.cari_kod == grp.Key).OrderByDescending(x => x.satirno))
                                {
                                    // When the negative row has no invoice lines, positive rows of
                                    // the same account are visited from the highest satirno down.
                                    // listechk4 is cleared for each positive row because its
                                    // entries are appended to that row's dsesleme.
                                    listechk4.Clear();

                                    // Skips positive rows whose type-34 pairings have already been
                                    // drained to zero.
                                    decimal kslTutar = fStr3.dsesleme.Where(x => x.cha_evrak_tip == 34).Sum(x => x.chk_Tutar);

                                    if (kslTutar <= 0)
                                    {
                                        continue;
                                    }

                                    //mailodeme >0 bakıyorum
                                    foreach (var chk6 in fStr3.dsesleme.Where(x => x.cha_evrak_tip == 34).OrderByDescending(x => x.cha_satirno))
                                    {
                                        // From the row's type-34 pairings, highest cha_satirno
                                        // first, the smaller of the pairing and kslenecek is
                                        // taken. The pairing shrinks by that amount and a new
                                        // entry records it. Example: a pairing of 600 with
                                        // kslenecek 250 leaves the pairing at 350 and records 250.
                                        // A pairing of 200 against kslenecek 250 drops to 0,
                                        // records 200 and leaves 50 for the next pairing.
                                        ESLEME chk7 = new ESLEME();

                                        if (Tools.Yuvarla(chk6.chk_Tutar, 2) >= Tools.Yuvarla(kslenecek, 2))
                                        {
                                            chk6.chk_Tutar -=Tools.Yuvarla(kslenecek, 2);

                                            chk7.chk_Tutar = Tools.Yuvarla(kslenecek, 2);

                                            kslenecek = 0;
                                        }
                                        else
                                        {
                                            chk7.chk_Tutar = Tools.Yuvarla(chk6.chk_Tutar, 2);

                                            kslenecek = kslenecek -Tools.Yuvarla(chk6.chk_Tutar, 2);

                                            chk6.chk_Tutar = 0;
                                        }

                                        chk7.cha_satirno = chk6.cha_satirno;
                                        chk7.chk_Alc_uid = Guid.Empty;

                                        chk7.cha_belge_no = fStr.faturabelgeno;
                                        chk7.cha_evrakno_seri = "";
                                        chk7.cha_evrakno_sira = 0;
                                        chk7.chk_Borc_uid = chk6.chk_Borc_uid;
                                        chk7.chk_ChKodu = chk6.chk_ChKodu;

                                        // Type -1 entries match neither insert branch in
                                        // KaydetLokal, so no pairing row is written for them, only
                                        // the tracking row. Their net effect is the smaller
                                        // type-34 pairing that remains.
                                        chk7.cha_evrak_tip = -1;

                                        listechk4.Add(chk7);

                                        if (kslenecek < 0.01M)
                                        {
                                            break;
                                        }
                                    }

                                    // Entries are appended only after the inner foreach ends.
                                    // Adding to the list being enumerated would make the
                                    // enumerator throw InvalidOperationException.
                                    foreach (var item2 in listechk4)
                                    {
                                        fStr3.dsesleme.Add(item2);
                                    }

                                    // Once the negative amount is fully placed, no further
                                    // positive rows are touched.
                                    if(kslenecek < 0.01M)
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                //fatura bulunmuşsa
                                //sonra burada ilgili her bir cari için 0'dan büyük(result borç) ödemeleri bulup dönecem
                                foreach (var fStr2 in fStr.dscha)
                                {
                                    // When invoice lines were found for the negative row, each of
                                    // its lines is handled in turn. Positive rows of the same
                                    // account are visited from the highest satirno down. Amounts
                                    // move off their type-34 pairings into type-0 pairings that
                                    // link the positive row's debt line to this credit line.
                                    foreach (var fStr3 in dsevrak.Where(x => x.bimmailodeme > 0 && x.cari_kod == grp.Key).OrderByDescending(x => x.satirno))
                                    {
                                        listechk4.Clear();

                                        decimal kslTutar = fStr3.dsesleme.Where(x => x.cha_evrak_tip == 34).Sum(x => x.chk_Tutar);

                                        if (kslTutar <= 0)
                                        {
                                            continue;
                                        }

                                        //mailodeme >0 bakıyorum
                                        foreach (var chk6 in fStr3.dsesleme.Where(x => x.cha_evrak_tip == 34).OrderByDescending(x => x.cha_satirno))
                                        {
                                            ESLEME chk7 = new ESLEME();

                                            // The amount moved is capped by the credit line's open
                                            // amount, not by kslenecek, which here only decides
                                            // when to stop. Each move raises cha_kapanantutar, so
                                            // cha_kalantutar falls. Example: with 500 open on the
                                            // line, pairings of 300 and then 400 move 300, leaving
                                            // 200 open, and then 200, which leaves the pairing at
                                            // 200 and closes the line.
                                            if (Tools.Yuvarla(chk6.chk_Tutar, 2) >= Tools.Yuvarla(fStr2.cha_kalantutar, 2))
                                            {
                                                chk6.chk_Tutar = chk6.chk_Tutar - Tools.Yuvarla(fStr2.cha_kalantutar, 2);

                                                chk7.chk_Tutar = Tools.Yuvarla(fStr2.cha_kalantutar, 2);

                                                kslenecek = kslenecek -Tools.Yuvarla(chk7.chk_Tutar, 2);

                                                fStr2.cha_kapanantutar = fStr2.cha_kapanantutar + chk7.chk_Tutar;
                                            }
                                            else
                                            {
                                                chk7.chk_Tutar = chk6.chk_Tutar;

                                                kslenecek = kslenecek -Tools.Yuvarla(chk7.chk_Tutar, 2);

                                                fStr2.cha_kapanantutar = fStr2.cha_kapanantutar + chk7.chk_Tutar;

                                                chk6.chk_Tutar = 0;
                                            }

                                            chk7.cha_satirno = chk6.cha_satirno;
                                            // The new pairing takes its credit side from the line.
                                            // Its debt side, due date and original amount come
                                            // from the type-34 pairing it was carved from. It is
                                            // stored under the positive row, so KaydetLokal saves
                                            // it with that row's detail.
                                            chk7.chk_Alc_uid = fStr2.cha_Guid;
                                            chk7.chk_Alacakvade = fStr2.cha_vade;
                                            chk7.chk_OrjAlacakTutar = fStr2.cha_meblag;
                                            chk7.cha_belge_no = fStr.faturabelgeno;
                                            chk7.cha_evrakno_seri = fStr2.cha_evrakno_seri;
                                            chk7.cha_evrakno_sira = fStr2.cha_evrakno_sira;
                                            chk7.chk_Borc_uid = chk6.chk_Borc_uid;
                                            chk7.chk_Borc_Vade = chk6.chk_Borc_Vade;
                                            chk7.chk_OrjBorcTutar = chk6.chk_OrjBorcTutar;
                                            chk7.chk_ChKodu = chk6.chk_ChKodu;

                                            // Type 0 routes the entry to the branch in KaydetLokal
                                            // that writes chk_Alc_uid as given.
                                            chk7.cha_evrak_tip = 0;

                                            listechk4.Add(chk7);

                                            if (kslenecek < 0.01M)
                                            {
                                                break;
                                            }

                                            // A closed line needs no more amount, so the outer
                                            // loop moves on to the negative row's next line.
                                            if (fStr2.cha_kalantutar < 0.01M)
                                            {
                                                break;
                                            }
                                        }

                                        foreach (var item2 in listechk4)
                                        {
                                            fStr3.dsesleme.Add(item2);
                                        }

                                        if (kslenecek < 0.01M)
                                        {
                                            break;
                                        }

                                        if (fStr2.cha_kalantutar < 0.01M)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }


                        }
                    }
                }

                //kapamayı yaparken 0 kalan gelen eşlemeleri silsin
                foreach (var item in dsevrak)
                {
                    // Drops every pairing below 0.01, including type-34 pairings drained to 0 in
                    // the second pass, so KaydetLokal writes no empty pairings.
                    item.dsesleme.RemoveAll(x => x.chk_Tutar < 0.01M);
                }

                // carisatirno numbers accounts by their first appearance in satirno order, and
                // every row of an account gets the same number. Rows 1 A, 2 B and 3 A give A the
                // number 0 and B the number 1.
                int satirnumaralari = 0;

                foreach (var item in dsevrak.OrderBy(x => x.satirno).GroupBy(x => x.cari_kod))
                {
                    foreach (var item2 in dsevrak.Where(x => x.cari_kod == item.Key))
                    {
                        item2.carisatirno = satirnumaralari;
                    }

                    satirnumaralari++;
                }

                uj.Basarili = true;
                // On success the whole mutated list is returned, and the caller's objects carry
                // the same changes.
                uj.Sonuc = Tools.tojson(dsevrak);

            }
            catch (Exception fsd)
            {
                // Any exception ends the method with its text in Sonuc. Rows processed before the
                // exception keep their changes.
                uj.Basarili = false;
                uj.Sonuc = fsd.ToString();
            }

            return uj;
            #endregion
        }

        /// <summary>
        /// In local mode this runs KaydetLokal; otherwise the JSON of the whole Evrak is posted.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak)
        {
            DefaultReturn uj = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                uj = KaydetLokal(evrak);
            }
            else
            {
                uj = StaticClasses.GetApiSonuc2(session.apipath + "apireel/67/Kaydet", new List<string> { Tools.tojson(evrak) }, session, this.GetType().Name);
            }

            return uj;
        }

        /// <summary>
        /// Expects rows enriched by ListeleLokal, with caribulundu, dsborcalacak and dsesleme
        /// filled. After validating the batch it opens one transaction. It may write one type-34
        /// movement and two journal lines for each account with a positive net total. It then
        /// writes the batch header, one detail per row, the removal of stored pairings marked sil,
        /// and the planned pairings with their tracking rows. Any failed insert rolls back and
        /// returns that insert's result.
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak)
        {
            DefaultReturn uj = new DefaultReturn();

            #region kaydet makbuzu

            try
            {
                using (SqlConnection ukConnection = new SqlConnection(o.connectionstring))
                {
                    ukConnection.Open();
                    ukConnection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand sqlCommand = ukConnection.CreateCommand();
                    sqlCommand.CommandTimeout = 0;

                    CARI_HESAPLAR_MDL _cari = new CARI_HESAPLAR_MDL();

                    CARI_HESAP_HAREKETLERI cha = new CARI_HESAP_HAREKETLERI();
                    MUHASEBE_FISLERI fis = new MUHASEBE_FISLERI();
                    MUHASEBE_HESAP_PLANI hesap = new MUHASEBE_HESAP_PLANI();
                    BANKALAR ban = new BANKALAR();
                    PROJELER proje = new PROJELER();
                    SORUMLULUK_MERKEZLERI sorumlu = new SORUMLULUK_MERKEZLERI();
                    CARI_HAREKET_BORC_ALACAK_ESLEME borcalacak = new CARI_HAREKET_BORC_ALACAK_ESLEME();

                    

                    REEL_TOPLUFATURAKAPAMA rtfk = new REEL_TOPLUFATURAKAPAMA(sqlCommand);
                    REEL_TOPLUFATURAKAPAMA_DETAY rtfk_detay = new REEL_TOPLUFATURAKAPAMA_DETAY(sqlCommand);
                    REEL_TOPLUFATURAKAPAMA_ESLEME rtfeslem = new REEL_TOPLUFATURAKAPAMA_ESLEME(sqlCommand);
                    REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER rtfsilinen = new REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER(sqlCommand);


                    // An empty batch is refused before anything is written.
                    if (evrak.dsevrak.Count == 0)
                    {
                        uj.Basarili = false;
                        uj.Sonuc = "Kayıt Edilecek Satır Bulunamadı!";
                        return uj;
                    }

                    // Rows whose account was not resolved block the whole save. caribulundu is set
                    // only by ListeleLokal, so ListeleLokal must have run on these rows.
                    List<FaturaSatir> fatSatir = evrak.dsevrak.FindAll(x => x.caribulundu == false);

                    if (fatSatir.Count > 0)
                    {
                        uj.Basarili = false;
                        uj.Sonuc = "Geçersiz Cari Bulunmaktadır!" + Environment.NewLine + "Bölgeye Ait Cari Bulunamadı Satırlarını Kontrol Ediniz!";
                        return uj;
                    }

                    // This read fills ban, which supplies ban_muh_kod, ban_kod and ban_ismi below,
                    // so the accounting-plan check for the bank must come after it.
                    if (ban.ReadData(sqlCommand, Tools.getstring(evrak.bankakodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.TUMU).Basarili == false)
                    {
                        uj.Basarili = false;
                        uj.Sonuc = "Geçersiz Banka Kodu!";
                        return uj;
                    }

                    if (hesap.ReadData(sqlCommand, Tools.getstring(ban.ban_muh_kod), o.session.erp.erpversiyon, enumarations.okumaTipi.TUMU).Basarili == false)
                    {
                        uj.Basarili = false;
                        uj.Sonuc = ban.ban_kod + " Kodlu Bankanın Muhasebe Hesap Planı Bulunamadı!";
                        return uj;
                    }

                    // The project and responsibility centre are checked even when no receipts are
                    // written, because the header stores them too.
                    if (proje.ReadData(sqlCommand, Tools.getstring(evrak.projekodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.TUMU).Basarili == false)
                    {
                        uj.Basarili = false;
                        uj.Sonuc = "Geçersiz Proje Kodu!" + Environment.NewLine + "Proje Kodu Seçiniz!";
                        return uj;
                    }

                    if (sorumlu.ReadData(sqlCommand, Tools.getstring(evrak.sorumlulukmerkezi), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.TUMU).Basarili == false)
                    {
                        uj.Basarili = false;
                        uj.Sonuc = "Geçersiz Sorumluluk Merkezi!" + Environment.NewLine + "Sorumluluk Merkezi Seçiniz!";
                        return uj;
                    }

                    // A batch is identified by its date and number. An existing header with the
                    // same pair stops the save, and OdemeIptalEtLokal must remove it first.
                    sqlCommand.CommandText = "select COUNT(*) from REEL_TOPLUFATURAKAPAMA with(nolock) where tfk_tarih=@tarih and tfk_no=@odemeno";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@tarih", evrak.evraktarihi);
                    sqlCommand.Parameters.AddWithValue("@odemeno", evrak.odemeno);

                    if (Tools.Tamsayi(sqlCommand.ExecuteScalar() )> 0)
                    {
                        uj.Basarili = false;
                        uj.Sonuc = "Kapama İşlemi Daha Önceden Yapıldığı İçin İşlem Yapamazsınız! İşlem Yapabilmek İçin Kapama İşlemini Silip Deneyebilirsiniz!";
                        return uj;
                    }

                    // The transaction starts only after every check, and the checks ran outside
                    // it. The command's Transaction must be set, because SqlCommand refuses to run
                    // on a connection with a pending local transaction otherwise.
                    SqlTransaction sqlTran = sqlCommand.Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
                    sqlCommand.Transaction = sqlTran;

                    // One TAHSILAT is built per account, netting positive and negative rows, so
                    // +800.00 and -250.00 for one account give 550.00. Only totals above zero get
                    // a movement. Its Guid is kept here so type-34 pairings can use it as their
                    // credit side.
                    var tahsilatlar = evrak.dsevrak.GroupBy(x => x.cari_kod).Select(xy => new TAHSILAT { cha_kod = xy.Key, cha_meblag = xy.Sum(c => c.bimmailodeme) }).ToList();

                    //her bir cari için tahsilat kaydı edilir.ardından oluşan cha_guid'i karşılık gelen tahsilatın altı.cha_guid ile babalanır
                    if (evrak.havaleolustur)
                    {
                        // A single cha object is reused for every account. All receipts therefore
                        // share one series and sequence number and differ only by cha_satir_no and
                        // Guid.
                        cha.Temizle();
                        cha.cha_fileid = 51;
                        cha.cha_create_user = o.session.erp.erpuserno;
                        cha.cha_create_date = DateTime.Now;
                        cha.cha_lastup_user = o.session.erp.erpuserno;
                        cha.cha_lastup_date = DateTime.Now;
                        cha.cha_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                        cha.cha_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                        cha.cha_evrak_tip = 34;
                        cha.cha_evrakno_seri = Tools.getstring(evrak.evrakseri);

                        // The next sequence number is read as max + 1 for the series, under the
                        // open transaction.
                        sqlCommand.CommandText = "select isnull(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=34 and cha_evrakno_seri=@seri";
                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue("@seri", Tools.getstring(evrak.evrakseri));
                        cha.cha_evrakno_sira = Tools.Tamsayi(sqlCommand.ExecuteScalar());
                        cha.cha_tarihi = Tools.getdate(evrak.evraktarihi).Date;
                        cha.cha_tip = 1;
                        cha.cha_cinsi = 0;
                        cha.cha_normal_Iade = 0;
                        cha.cha_tpoz = 0;
                        cha.cha_ticaret_turu = 0;
                        cha.cha_belge_no = "";
                        cha.cha_belge_tarih = Tools.getdate(evrak.evraktarihi).Date;
                        cha.cha_aciklama = "ALRERIO TAHSİLAT";
                        cha.cha_projekodu = Tools.getstring(evrak.projekodu);
                        cha.cha_cari_cins = 0;
                        cha.cha_d_cins = 0;
                        cha.cha_d_kur = 1;

                        // The rate from dbo.fn_KurBul is the divisor in fis_meblag1. A rate of 0
                        // makes the decimal division throw DivideByZeroException, which lands in
                        // the outer catch, and the uncommitted transaction is discarded with the
                        // connection.
                        sqlCommand.CommandText = "select dbo.fn_KurBul(@tarih,1,1)";
                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue("@tarih", Tools.getdate(evrak.evraktarihi).Date);
                        decimal dovizalis = 0;
                        dovizalis = Tools.getdeci(sqlCommand.ExecuteScalar());

                        cha.cha_altd_kur = dovizalis;
                        cha.cha_grupno = 0;
                        cha.cha_srmrkkodu = Tools.getstring(evrak.sorumlulukmerkezi);
                        cha.cha_kasa_hizmet = 2;
                        cha.cha_kasa_hizkod = Tools.getstring(evrak.bankakodu);
                        cha.cha_karsidcinsi = 0;
                        cha.cha_karsid_kur = 1;
                        cha.cha_karsidgrupno = 1;
                        cha.cha_karsisrmrkkodu = Tools.getstring(evrak.sorumlulukmerkezi);
                        cha.cha_miktari = 0;
                        cha.cha_vade = Tools.Setvade(Tools.getdate(evrak.evraktarihi).Date);

                        // adtbirvbir counts movement lines and satirsayisi counts journal lines;
                        // each account adds one movement line and two journal lines.
                        int adtbirvbir = 0;
                        int satirsayisi = 0;

                        // One journal document serves the whole batch. Its sequence number is max
                        // + 1 for the date and fiscal year, and each account adds two lines to it.
                        fis.Temizle();
                        fis.fis_fileid = 2;
                        fis.fis_create_user = o.session.erp.erpuserno;
                        fis.fis_create_date = DateTime.Now;
                        fis.fis_lastup_user = o.session.erp.erpuserno;
                        fis.fis_lastup_date = DateTime.Now;
                        fis.fis_firmano = o.session.erp.erpfirmano;
                        fis.fis_subeno = o.session.erp.erpsubeno;
                        fis.fis_maliyil = evrak.evraktarihi.Year;
                        fis.fis_tarih = evrak.evraktarihi.Date;

                        sqlCommand.CommandText = "select isnull(max(fis_sira_no),0) + 1 from MUHASEBE_FISLERI with(nolock) where fis_tarih=@fis_tarih and fis_maliyil=@fis_maliyil";
                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue("@fis_tarih", fis.fis_tarih);
                        sqlCommand.Parameters.AddWithValue("@fis_maliyil", fis.fis_maliyil);
                        fis.fis_sira_no = Tools.Tamsayi(sqlCommand.ExecuteScalar());
                        fis.fis_yevmiye_no = OrtakMethodlar.FisYevmiyeno(sqlCommand, fis.fis_sira_no, fis.fis_tarih, fis.fis_maliyil, o.session.erp.erpfirmano);
                        fis.fis_tur = 0;

                        foreach (var item in tahsilatlar.Where(x => x.cha_meblag >0))
                        {

                            uj = _cari.ReadData(o, item.cha_kod);

                            if (!uj.Basarili)
                            {
                                sqlTran.Rollback();
                                uj.Basarili = false;
                                uj.Sonuc = item.cha_kod + " Kodlu Cari Hesap Bulunamadı!";
                                return uj;
                            }
                            else
                            {
                                var cr1 = JsonConvert.DeserializeObject<CARI_HESAPLAR>(uj.Sonuc);

                                cha.cha_satir_no = adtbirvbir;

                                cha.cha_kod = cr1.cari_kod;
                                cha.cha_meblag = item.cha_meblag;
                                cha.cha_aratoplam = item.cha_meblag;
                                cha.cha_Guid = Guid.NewGuid();
                                // The Guid is copied back to the TAHSILAT so the type-34 pairings
                                // can point at this movement later.
                                item.cha_Guid = cha.cha_Guid;

                                uj = cha.Insert(sqlCommand, o);

                                if (!uj.Basarili)
                                {
                                    sqlTran.Rollback();
                                    return uj;
                                }


                                adtbirvbir++;
                                

                                // The first journal line goes to the account's accounting code
                                // with the negated amount, and the second goes to the bank's code
                                // with the positive amount, so 550.00 becomes -550.00 and +550.00.
                                fis.fis_satir_no = satirsayisi;
                                fis.fis_hesap_kod = cr1.cari_muh_kod;

                                // hesap is reused from the bank check, and this read replaces its
                                // contents with the account's plan entry.
                                if (!hesap.ReadData(sqlCommand, fis.fis_hesap_kod, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.TUMU).Basarili)
                                {
                                    sqlTran.Rollback();
                                    uj.Basarili = false;
                                    uj.Sonuc = item.cha_kod + " Kodlu Carinin Muhasebe Hesap Planı Bulunamadı!";
                                    return uj;
                                }

                                fis.fis_aciklama1 = "Gl.Hav. : /" + evrak.evraktarihi.ToString("dd.MM.yyyy") + "/" + "ALRERIO TAHSİLAT" +
                                                "/" + cr1.cari_unvan1.ToUpper();

                                // Descriptions longer than 125 characters are cut to the first
                                // 125.
                                if (fis.fis_aciklama1.Length > 125)
                                {
                                    fis.fis_aciklama1 = fis.fis_aciklama1.Substring(0, 125);
                                }

                                fis.fis_meblag0 = -1 * cha.cha_meblag;
                                fis.fis_meblag1 = Tools.Yuvarla(-1 * cha.cha_meblag / dovizalis, 2);
                                fis.fis_meblag2 = -1 * cha.cha_meblag;
                                fis.fis_meblag3 = 0;
                                fis.fis_meblag4 = 0;
                                fis.fis_meblag5 = 0;
                                fis.fis_meblag6 = 0;
                                fis.fis_ticari_tip = 2;
                                fis.fis_ticari_uid = cha.cha_Guid;
                                fis.fis_kurfarkifl = false;
                                fis.fis_ticari_evraktip = 34;
                                fis.fis_tic_evrak_seri = cha.cha_evrakno_seri;
                                fis.fis_tic_evrak_sira = cha.cha_evrakno_sira;
                                fis.fis_tic_belgeno = "";
                                fis.fis_tic_belgetarihi = evrak.evraktarihi.Date;
                                fis.fis_sorumluluk_kodu = Tools.getstring(evrak.sorumlulukmerkezi);
                                fis.fis_proje_kodu = Tools.getstring(evrak.projekodu);
                                fis.fis_Guid = Guid.NewGuid();
                                uj = fis.Insert(sqlCommand, o);

                                if (!uj.Basarili)
                                {
                                    sqlTran.Rollback();
                                    return uj;
                                }

                                satirsayisi++;

                                fis.fis_satir_no = satirsayisi;
                                fis.fis_hesap_kod = ban.ban_muh_kod;

                                fis.fis_aciklama1 = "Gl.Hav. : /" + evrak.evraktarihi.ToString("dd.MM.yyyy") + "/" + "ALRERIO TAHSİLAT" +
                                                "/" + ban.ban_ismi.ToUpper();

                                if (fis.fis_aciklama1.Length > 125)
                                {
                                    fis.fis_aciklama1 = fis.fis_aciklama1.Substring(0, 125);
                                }

                                fis.fis_meblag0 = 1 * cha.cha_meblag;
                                fis.fis_meblag1 =cha.cha_meblag /  Tools.Yuvarla(dovizalis,2);
                                fis.fis_meblag2 = 1 * cha.cha_meblag;
                                fis.fis_meblag3 = 0;
                                fis.fis_meblag4 = 0;
                                fis.fis_meblag5 = 0;
                                fis.fis_meblag6 = 0;
                                fis.fis_ticari_tip = 2;
                                fis.fis_ticari_uid = cha.cha_Guid;
                                fis.fis_kurfarkifl = false;
                                fis.fis_ticari_evraktip = 34;
                                fis.fis_tic_evrak_seri = cha.cha_evrakno_seri;
                                fis.fis_tic_evrak_sira = cha.cha_evrakno_sira;
                                fis.fis_tic_belgeno = "";
                                fis.fis_tic_belgetarihi = evrak.evraktarihi.Date;
                                fis.fis_sorumluluk_kodu = Tools.getstring(evrak.sorumlulukmerkezi);
                                fis.fis_proje_kodu = Tools.getstring(evrak.projekodu);
                                fis.fis_Guid = Guid.NewGuid();
                                uj = fis.Insert(sqlCommand, o);

                                if (!uj.Basarili)
                                {
                                    sqlTran.Rollback();
                                    return uj;
                                }

                                satirsayisi++;

                                // Links the movement to the journal document. OdemeIptalEtLokal
                                // reads these two columns to find the journal lines to delete.
                                sqlCommand.CommandText = "UPDATE CARI_HESAP_HAREKETLERI set cha_fis_tarih=@cha_fis_tarih, cha_fis_sirano=@cha_fis_sirano where cha_Guid=@cha_Guid";
                                sqlCommand.Parameters.Clear();
                                sqlCommand.Parameters.AddWithValue("@cha_fis_tarih",fis.fis_tarih); 
                                sqlCommand.Parameters.AddWithValue("@cha_fis_sirano", fis.fis_sira_no); 
                                sqlCommand.Parameters.AddWithValue("@cha_Guid", cha.cha_Guid); 
                                sqlCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    // The header is written whether or not receipts were created. Its series and
                    // sequence come from the shared cha, which holds the receipts' numbers only
                    // when havaleolustur ran. OdemeIptalEtLokal finds the receipts and journal
                    // lines through these two values.
                    rtfk.Temizle();
                    rtfk.tfk_createdate = DateTime.Now;
                    rtfk.tfk_createuser = o.session.userid;
                    rtfk.tfk_lastupdate = DateTime.Now;
                    rtfk.tfk_lastupuser = o.session.userid;
                    rtfk.tfk_tarih= Tools.getdate(evrak.evraktarihi).Date;
                    rtfk.tfk_no=Tools.Tamsayi(evrak.odemeno);
                    rtfk.tfk_bankakodu= Tools.getstring(evrak.bankakodu);
                    rtfk.tfk_evrakseri = Tools.getstring(cha.cha_evrakno_seri);
                    rtfk.tfk_evraksira = Tools.Tamsayi(cha.cha_evrakno_sira);
                    rtfk.tfk_srmmerkezi=Tools.getstring(evrak.sorumlulukmerkezi);
                    rtfk.tfk_projekodu= Tools.getstring(evrak.projekodu);
                    // Totals over all rows: for +800.00 and -250.00, tfk_odeme is 550.00,
                    // tfk_tahsil is 800.00 and tfk_mahsup is -250.00.
                    rtfk.tfk_odeme=Tools.getdeci(evrak.dsevrak.Sum(x=>x.bimmailodeme));
                    rtfk.tfk_tahsil = Tools.getdeci(evrak.dsevrak.Sum(x => x.hedeftahsil));
                    rtfk.tfk_mahsup = Tools.getdeci(evrak.dsevrak.Sum(x => x.bimodeme));
                    rtfk.tfk_guid = Guid.NewGuid();


                    uj = rtfk.Insert(sqlCommand);

                    if (!uj.Basarili)
                    {
                        sqlTran.Rollback();
                        return uj;
                    }

                    foreach (var item in evrak.dsevrak.OrderBy(x=>x.satirno))
                    {
                        // One detail is written per row, in satirno order, and its Guid ties the
                        // deletion and pairing tracking rows below to it.
                        rtfk_detay.Temizle();
                        rtfk_detay.tfkdty_guid = Guid.NewGuid();
                        rtfk_detay.tfkdty_tfkguid = rtfk.tfk_guid;
                        rtfk_detay.tfkdty_satirno = item.satirno;
                        rtfk_detay.tfkdty_carikod=item.cari_kod;
                        rtfk_detay.tfkdty_belgeno=item.faturabelgeno;
                        rtfk_detay.tfkdty_tarih=item.faturatarihi;
                        rtfk_detay.tfkdty_tutar=item.bimmailodeme;
                        rtfk_detay.tfkdty_bulundu=item.faturabulundu;
                        rtfk_detay.tfkdty_islemtipi = 0;

                        uj = rtfk_detay.Insert(sqlCommand);

                        if (!uj.Basarili)
                        {
                            sqlTran.Rollback();
                            return uj;
                        }

                        //borc alacak silinen eşleme varsa önce o silinsin sonrasında alanlar insert edilsin
                        foreach(var item2 in item.dsborcalacak)
                        {
                            // Every stored pairing gets a tracking row. Only those marked sil are
                            // deleted from the pairing table, and only they get their tip and
                            // amount recorded. A row's deletions run before its new pairings are
                            // inserted.
                            rtfsilinen.Temizle();
                            rtfsilinen.tfksil_tfkdtyguid = rtfk_detay.tfkdty_guid;
                            rtfsilinen.tfksil_chkguid = item2.chk_Guid;

                            if (item2.sil)
                            {
                                sqlCommand.CommandText = "delete from CARI_HAREKET_BORC_ALACAK_ESLEME where chk_Guid=@chkGuid";
                                sqlCommand.Parameters.Clear();
                                sqlCommand.Parameters.AddWithValue("@chkGuid", item2.chk_Guid);
                                sqlCommand.ExecuteNonQuery();

                                rtfsilinen.tfksil_tip = 0;
                                rtfsilinen.tfksil_tutar = item2.chk_Tutar;
                            }

                            rtfsilinen.tfksil_carikod = item.cari_kod;

                            uj = rtfsilinen.Insert(sqlCommand);

                            if (!uj.Basarili)
                            {
                                sqlTran.Rollback();
                                return uj;
                            }
                        }   

                        //esleme yapan tablo
                        foreach (var item2 in item.dsesleme)
                        {
                            borcalacak.Temizle();

                            // Type-0 pairings from the second pass are written with both sides as
                            // planned. chk_lastup_date holds the batch date, chk_special2 holds
                            // the batch number as text, and chk_Aciklama2 holds a fixed text.
                            // These three columns are the keys OdemeIptalEtLokal deletes by.
                            if (item2.cha_evrak_tip == 0)
                            {
                                borcalacak.chk_fileid = 74;
                                borcalacak.chk_create_date = DateTime.Now;
                                borcalacak.chk_create_user = o.session.erp.erpuserno;
                                borcalacak.chk_lastup_date = Tools.getdate(evrak.evraktarihi).Date;
                                borcalacak.chk_special2 = evrak.odemeno.ToString();
                                borcalacak.chk_Borc_uid = item2.chk_Borc_uid;
                                borcalacak.chk_BorcVade = Tools.getdate(item2.chk_Borc_Vade).Date;
                                borcalacak.chk_OrjBorcTutar = Tools.getdeci(item2.chk_OrjBorcTutar);
                                borcalacak.chk_Tutar = Tools.getdeci(item2.chk_Tutar);
                                borcalacak.chk_Alc_uid = item2.chk_Alc_uid;
                                borcalacak.chk_Alacakvade = Tools.getdate(item2.chk_Alacakvade).Date;
                                borcalacak.chk_OrjAlacakTutar = Tools.getdeci(item2.chk_OrjAlacakTutar);
                                borcalacak.chk_ChKodu = Tools.getstring(item.cari_kod);

                                borcalacak.chk_Aciklama2 = "OTOMATİK KAPAMA";
                                borcalacak.chk_Guid=Guid.NewGuid();

                                uj = borcalacak.Insert(sqlCommand, o);

                                if (!uj.Basarili)
                                {
                                    sqlTran.Rollback();
                                    return uj;
                                }
                            }
                            else if (item2.cha_evrak_tip == 34)
                            {
                                TAHSILAT tslt = tahsilatlar.Find(x => x.cha_kod == item.cari_kod);

                                if (tslt != null)
                                {

                                    borcalacak.chk_fileid = 74;
                                    borcalacak.chk_create_date = DateTime.Now;
                                    borcalacak.chk_create_user = o.session.erp.erpuserno;
                                    borcalacak.chk_lastup_date = Tools.getdate(evrak.evraktarihi).Date;
                                    borcalacak.chk_special2 = evrak.odemeno.ToString();
                                    borcalacak.chk_Borc_uid = item2.chk_Borc_uid;
                                    borcalacak.chk_BorcVade = Tools.getdate(item2.chk_Borc_Vade).Date;
                                    borcalacak.chk_OrjBorcTutar = Tools.getdeci(item2.chk_OrjBorcTutar);
                                    borcalacak.chk_Tutar = Tools.getdeci(item2.chk_Tutar);
                                    borcalacak.chk_Alc_uid = tslt.cha_Guid;
                                    borcalacak.chk_ChKodu = Tools.getstring(item.cari_kod);
                                    borcalacak.chk_Alacakvade = Tools.getdate(evrak.evraktarihi).Date;
                                    borcalacak.chk_OrjAlacakTutar = Tools.getdeci(tslt.cha_meblag);
                                    borcalacak.chk_Aciklama2 = "OTOMATİK KAPAMA";
                                    borcalacak.chk_Guid = Guid.NewGuid();

                                    uj = borcalacak.Insert(sqlCommand, o);

                                    if (!uj.Basarili)
                                    {
                                        sqlTran.Rollback();
                                        return uj;
                                    }
                                }
                            }

                            // A tracking row is written for every planned entry, linked by
                            // borcalacak.chk_Guid. For entries of any other type, borcalacak holds
                            // only what Temizle left.
                            rtfeslem.Temizle();
                            rtfeslem.tfkes_guid = Guid.NewGuid();
                            rtfeslem.tfkes_tfkdtyguid = rtfk_detay.tfkdty_guid;
                            rtfeslem.tfkes_chkguid = borcalacak.chk_Guid;
                            rtfeslem.tfkes_tutar = item2.chk_Tutar;


                            uj = rtfeslem.Insert(sqlCommand);

                            if (!uj.Basarili)
                            {
                                sqlTran.Rollback();
                                return uj;
                            }
                        }
                    }

                    // The commit comes only after every row has succeeded. Sonuc is not reset, so
                    // it keeps whatever the last insert returned.
                    sqlTran.Commit();
                    uj.Basarili = true;
                }
            }
            catch (Exception gg)
            {
                uj.Basarili = false;
                uj.Sonuc = gg.ToString();
            }
            #endregion

            return uj;
        }

        /// <summary>
        /// In local mode this runs OdemeIptalEtLokal; otherwise the date and number are posted as
        /// strings.
        /// </summary>
        public DefaultReturn OdemeIptalEt(DateTime odemetarihi, int odemeno)
        {
            DefaultReturn uj = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                uj = OdemeIptalEtLokal(odemetarihi, odemeno);
            }
            else
            {
                uj = StaticClasses.GetApiSonuc2(session.apipath + "apireel/67/Kaydet", new List<string> { odemetarihi.ToString(), odemeno.ToString() }, session, this.GetType().Name);
            }

            return uj;
        }

        /// <summary>
        /// Removes a saved batch by date and number. It reads the header and then the journal link
        /// from the type-34 movement. It then deletes pairings, journal lines, movements and the
        /// header, in that order. The statements run without a transaction, so a failure part way
        /// through leaves the earlier deletes in place.
        /// </summary>
        public DefaultReturn OdemeIptalEtLokal(DateTime odemetarihi, int odemeno)
        {
            DefaultReturn uj = new DefaultReturn();
            try
            {
                using (SqlConnection ukConnection = new SqlConnection(o.connectionstring))
                {
                    ukConnection.Open();
                    ukConnection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand sqlCommand = ukConnection.CreateCommand();
                    sqlCommand.CommandTimeout = 0;

                    REEL_TOPLUFATURAKAPAMA rtfk = new REEL_TOPLUFATURAKAPAMA(sqlCommand);
                    REEL_TOPLUFATURAKAPAMA_DETAY rtfk_detay = new REEL_TOPLUFATURAKAPAMA_DETAY(sqlCommand);
                    REEL_TOPLUFATURAKAPAMA_ESLEME rtfeslem = new REEL_TOPLUFATURAKAPAMA_ESLEME(sqlCommand);
                    REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER rtfsilinen = new REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER(sqlCommand);

                    // rtfk.ReadData runs the command as set here and fills rtfk. The series,
                    // sequence and Guid it reads key every delete below.
                    sqlCommand.CommandText = "select * from REEL_TOPLUFATURAKAPAMA with(nolock) where tfk_tarih=@odemetarihi and tfk_no=@odemeno";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@odemetarihi", odemetarihi);
                    sqlCommand.Parameters.AddWithValue("@odemeno", odemeno);

                    if (rtfk.ReadData(sqlCommand)==false)
                    {
                        uj.Basarili = false;
                        uj.Sonuc = "Ödemeye Ait Kapama Bulunamadı!";
                        return uj;
                    }

                    // The journal number and date must be read before the movements are deleted,
                    // because the journal delete needs them.
                    sqlCommand.CommandText = "select top 1 cha_fis_sirano, cha_fis_tarih from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri = @seri and cha_evrakno_sira=@sira and cha_evrak_tip=34";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@seri", rtfk.tfk_evrakseri);
                    sqlCommand.Parameters.AddWithValue("@sira", rtfk.tfk_evraksira);
                    SqlDataAdapter sda = new SqlDataAdapter(sqlCommand);

                    DataTable dt = new DataTable();
                    sda.Fill(dt);

                    // Without the movement there is no journal number to delete by, so nothing is
                    // removed.
                    if (dt.Rows.Count == 0)
                    {
                        uj.Basarili = false;
                        uj.Sonuc = "Gelen Havale Evrak Kaydı Okunamadı!";
                        return uj;
                    }

                    // Deletes pairings by the batch date, batch number and fixed text that
                    // KaydetLokal wrote into them; the number is passed as a string to match the
                    // text column.
                    sqlCommand.CommandText = "delete CARI_HAREKET_BORC_ALACAK_ESLEME where chk_lastup_date=@odemetarihi and chk_special2=@odemeno and chk_Aciklama2='OTOMATİK KAPAMA'";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@odemetarihi", odemetarihi);
                    sqlCommand.Parameters.AddWithValue("@odemeno", odemeno.ToString());
                    sqlCommand.ExecuteNonQuery();

                    // Journal lines are matched by the type-34 series and sequence together with
                    // the journal number and date read above.
                    sqlCommand.CommandText = "delete MUHASEBE_FISLERI where fis_ticari_evraktip=34 and fis_tic_evrak_seri=@seri and fis_tic_evrak_sira=@sira and fis_sira_no=@fissirano and fis_tarih=@fistarih";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@seri", rtfk.tfk_evrakseri);
                    sqlCommand.Parameters.AddWithValue("@sira", rtfk.tfk_evraksira);
                    sqlCommand.Parameters.AddWithValue("@fissirano", Tools.Tamsayi(dt.Rows[0]["cha_fis_sirano"]));
                    sqlCommand.Parameters.AddWithValue("@fistarih", Tools.getdate(dt.Rows[0]["cha_fis_tarih"]).Date);
                    sqlCommand.ExecuteNonQuery();

                    // Removes every type-34 movement with the header's series and sequence, which
                    // covers every account's receipt in the batch.
                    sqlCommand.CommandText = "delete CARI_HESAP_HAREKETLERI where cha_evrak_tip=34 and cha_evrakno_seri=@seri and cha_evrakno_sira=@sira";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@seri", rtfk.tfk_evrakseri);
                    sqlCommand.Parameters.AddWithValue("@sira", rtfk.tfk_evraksira);
                  
                    sqlCommand.ExecuteNonQuery();

                    sqlCommand.CommandText = "delete REEL_TOPLUFATURAKAPAMA where tfk_guid=@tfkguid";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@tfkguid", rtfk.tfk_guid);
                    sqlCommand.ExecuteNonQuery();

                    uj.Basarili = true;
                }
            }
            catch (Exception fg)
            {
                uj.Basarili = false;
                uj.Sonuc = fg.ToString();
            }

            return uj;
        }

        /// <summary>
        /// In local mode this runs OdemeListeleLokal; otherwise the date and number are posted as
        /// strings.
        /// </summary>
        public DefaultReturn OdemeListele(DateTime odemetarihi, int odemeno)
        {
            DefaultReturn uj = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                uj = OdemeListeleLokal(odemetarihi, odemeno);
            }
            else
            {
                uj = StaticClasses.GetApiSonuc2(session.apipath + "apireel/67/Kaydet", new List<string> { odemetarihi.ToString(), odemeno.ToString() }, session, this.GetType().Name);
            }

            return uj;
        }

        /// <summary>
        /// Lists the saved detail rows of one batch in satirno order and splits each amount into a
        /// negative and a positive column. The inner join on CARI_HESAPLAR leaves out rows whose
        /// account code is not in that table.
        /// </summary>
        public DefaultReturn OdemeListeleLokal(DateTime odemetarihi, int odemeno)
        {
            DefaultReturn uj = new DefaultReturn();

            try
            {
                using (SqlConnection ukConnection = new SqlConnection(o.connectionstring))
                {
                    ukConnection.Open();
                    ukConnection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand sqlCommand = ukConnection.CreateCommand();
                    sqlCommand.CommandTimeout = 0;

                    REEL_TOPLUFATURAKAPAMA rtfk = new REEL_TOPLUFATURAKAPAMA(sqlCommand);
                    REEL_TOPLUFATURAKAPAMA_DETAY rtfk_detay = new REEL_TOPLUFATURAKAPAMA_DETAY(sqlCommand);

                    sqlCommand.CommandText = @"select 
tfkdty_carikod as [Cari Kod]
,dbo.fn_CarininIsminiBul(0, tfkdty_carikod) as [Cari Unvan]
,dbo.fn_BolgeIsmi(cari_bolge_kodu) as [Bölge]
,tfkdty_belgeno as [Belge No]
,tfkdty_tarih as [Tarih]
,tfkdty_tutar as [Privivik Mail Ödeme]
,case when tfkdty_tutar<0 then tfkdty_tutar else 0 end as [Privivik Ödeme(-)]
,case when tfkdty_tutar> 0 then tfkdty_tutar else 0 end as [Valtavo Tahsil]
from REEL_TOPLUFATURAKAPAMA with(nolock)
INNER JOIN REEL_TOPLUFATURAKAPAMA_DETAY with(nolock) on tfkdty_tfkguid = tfk_guid
INNER JOIN CARI_HESAPLAR with(nolock) on cari_kod = tfkdty_carikod
where tfk_tarih = @odemetarihi and tfk_no = @odemeno
order by tfkdty_satirno";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@odemetarihi", odemetarihi);
                    sqlCommand.Parameters.AddWithValue("@odemeno", odemeno);

                    SqlDataAdapter sda = new SqlDataAdapter(sqlCommand);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    uj.Basarili = true;
                    uj.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception er)
            {
                uj.Basarili = false;
                uj.Sonuc = er.ToString();
            }

            return uj;
        }

        /// <summary>
        /// In local mode this runs RaporLokal; otherwise an empty argument list is posted.
        /// </summary>
        public DefaultReturn Rapor(DateTime ilktarih, DateTime sontarih,string carikod,string belgeno)
        {
            DefaultReturn uj = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                uj = RaporLokal(ilktarih, sontarih, carikod,belgeno);
            }
            else
            {
                uj = StaticClasses.GetApiSonuc2(session.apipath + "apireel/67/Kaydet", new List<string> { }, session, this.GetType().Name);
            }

            return uj;
        }

        /// <summary>
        /// Runs reelsp_67_Rapor with the session user and both dates cut to midnight. Fill loads
        /// the procedure's first result set, which is returned as JSON.
        /// </summary>
        public DefaultReturn RaporLokal(DateTime ilktarih, DateTime sontarih, string carikod, string belgeno)
        {
            DefaultReturn uj = new DefaultReturn();

            try
            {
                using (SqlConnection ukConnection = new SqlConnection(o.connectionstring))
                {
                    ukConnection.Open();
                    ukConnection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand sqlCommand = ukConnection.CreateCommand();
                    sqlCommand.CommandTimeout = 0;

                    REEL_TOPLUFATURAKAPAMA rtfk = new REEL_TOPLUFATURAKAPAMA(sqlCommand);
                    REEL_TOPLUFATURAKAPAMA_DETAY rtfk_detay = new REEL_TOPLUFATURAKAPAMA_DETAY(sqlCommand);

                    sqlCommand.CommandText = "exec reelsp_67_Rapor @userid,@ilktarih,@sontarih,@carikod,@belgeno";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@userid", o.session.userid);
                    sqlCommand.Parameters.AddWithValue("@ilktarih", Tools.getdate(ilktarih).Date);
                    sqlCommand.Parameters.AddWithValue("@sontarih",Tools.getdate(sontarih).Date);
                    sqlCommand.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                    sqlCommand.Parameters.AddWithValue("@belgeno", Tools.getstring(belgeno));


                    SqlDataAdapter sda = new SqlDataAdapter(sqlCommand);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    uj.Basarili = true;
                    uj.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception er)
            {
                uj.Basarili = false;
                uj.Sonuc = er.ToString();
            }

            return uj;
        }

        #region modeller

        /// <summary>
        /// The save request. evraktarihi and odemeno identify the batch. bankakodu, projekodu and
        /// sorumlulukmerkezi are validated and copied onto receipts and journal lines.
        /// havaleolustur decides whether receipts are written, and dsevrak carries the rows
        /// enriched by ListeleLokal.
        /// </summary>
        public class Evrak
        {
            public DateTime evraktarihi { get; set; }
            public int odemeno { get; set; }
            public string bankakodu { get; set; }
            public string evrakseri { get; set; }
            public string sorumlulukmerkezi { get; set; }
            public string projekodu { get; set; }
            public bool havaleolustur { get; set; }
            public List<FaturaSatir> dsevrak { get; set; }
        }

        /// <summary>
        /// One payment row. The sign of bimmailodeme selects the side in ListeleLokal, which also
        /// fills dscha, dsborcalacak and dsesleme; KaydetLokal consumes them.
        /// </summary>
        public class FaturaSatir
        {
            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Cari Kod")]
            public string cari_kod { get; set; }

            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Cari Unvan")]
            public string cari_unvan { get; set; }

            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Cari Bölge")]
            public string cari_bolge { get; set; }

            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Fatura Belge No")]
            public string faturabelgeno { get; set; }

            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Fatura Tarihi")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime faturatarihi { get; set; }


            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Vade Tarihi")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime vadetarihi { get; set; }

            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Privivik Mail Ödeme")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal bimmailodeme { get; set; }

            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Orj. Ft. Tutarı")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal orjfaturatutari { get; set; }

            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Eski Valtavo Tahsil")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal eskihedeftahsil { get; set; }

            /// <summary>
            /// The open invoice amount, derived on every read: 1000.00 invoiced with 300.00 already
            /// paired gives 700.00. It goes negative when more is paired than invoiced.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Devreden Fat. Tutarı")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal kalanfattutari { 
                get
                {
                    return orjfaturatutari - eskihedeftahsil;
                }
            }

            /// <summary>
            /// bimodeme keeps bimmailodeme only when it is negative and is 0 otherwise; hedeftahsil
            /// below does the same for positive values. A payment of -250.00 gives bimodeme -250.00
            /// and hedeftahsil 0.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Privivik Ödeme (-)")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal bimodeme
            {
                get
                {
                    decimal tx = 0;
                    if (Tools.getdeci(bimmailodeme) < 0)
                    {
                        tx = bimmailodeme;
                    }

                    return tx;
                }
            }

            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Valtavo Tahsil")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal hedeftahsil
            {
                get
                {
                    decimal tx = 0;
                    if(Tools.getdeci(bimmailodeme)>0)
                    {
                        tx = bimmailodeme;
                    }

                    return tx;
                }
            }

            /// <summary>
            /// Set by ListeleLokal; KaydetLokal refuses the batch if any row has it false.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Cari")]
            public bool caribulundu { get; set; }

            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Fatura")]
            public bool faturabulundu { get; set; }

            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Bilgilendirme")]
            public string hatamesaji { get; set; }

            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Satır No"),System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int satirno { get; set; }

            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Privivik Fatura Tarihi")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public DateTime bimfattarihi { get; set; }

            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Virman")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public bool virman { get; set; }

            

            /// <summary>
            /// dscha holds the invoice lines, dsborcalacak the pairings already stored for them,
            /// and dsesleme the pairings planned for this row.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Fatura Satır Detayları")]
            public List<CHA> dscha { get; set; }
            public List<BORCALACAK> dsborcalacak { get; set; }
            public List<ESLEME> dsesleme { get; set; }

            /// <summary>
            /// Shared by all rows of one account and assigned at the end of ListeleLokal.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Cari Satır No"), System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int carisatirno { get; set; }

            [System.ComponentModel.DataAnnotations.Editable(false), System.ComponentModel.DisplayName("Gerçek Cari Bölge"), System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string cari_bolge_gercek { get; set; }
        }


        /// <summary>
        /// One invoice line as loaded by ListeleLokal; cha_kapanantutar is adjusted in memory as
        /// pairings are planned.
        /// </summary>
        public class CHA
        {
            [System.ComponentModel.DisplayName("Kayıt ID")]
            public Guid cha_Guid { get; set; }

            [System.ComponentModel.DisplayName("Fatura Tarihi")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime cha_tarihi { get; set; }

            [System.ComponentModel.DisplayName("Fatura Seri")]
            public string cha_evrakno_seri { get; set; }

            [System.ComponentModel.DisplayName("Fatura Sıra")]
            public int cha_evrakno_sira { get; set; }

            [System.ComponentModel.DisplayName("Fatura Vade")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime cha_vade { get; set; }

            [System.ComponentModel.DisplayName("Satır No")]
            public int cha_satir_no { get; set; }

            [System.ComponentModel.DisplayName("Fatura Tutarı")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal cha_meblag { get; set; }

            [System.ComponentModel.DisplayName("Kapanan Tutar")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal cha_kapanantutar { get; set; }

            /// <summary>
            /// Computed on each read and has no setter, so it follows cha_kapanantutar: 500.00 with
            /// 300.00 closed gives 200.00.
            /// </summary>
            [System.ComponentModel.DisplayName("Kalan Tutar")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal cha_kalantutar { 
                get
                {
                    return cha_meblag - cha_kapanantutar;
                }
            }
        }

        /// <summary>
        /// A pairing already in the database; sil marks it for deletion by KaydetLokal.
        /// </summary>
        public class BORCALACAK
        {
            public Guid chk_Guid { get; set; }
            public DateTime chk_create_date { get; set; }
            public Guid chk_Borc_uid { get; set; }
            public DateTime chk_BorcVade { get; set; }
            public Guid chk_Alc_uid { get; set; }
            public DateTime chk_Alacakvade { get; set; }
            public decimal chk_Tutar { get; set; }

            public bool sil { get; set; }
            public bool guncelle { get; set; }
            public decimal guncellenecektutar { get; set; }
        }

        /// <summary>
        /// A planned pairing whose cha_evrak_tip selects its handling in KaydetLokal. Type 34 pairs
        /// a debt line with the account's new movement, and type 0 pairs two existing lines. Type
        /// -1 records an amount moved off a type-34 pairing and writes no pairing.
        /// </summary>
        public class ESLEME
        {
            public int cha_evrak_tip { get; set; }
            public string chk_ChKodu { get; set; }
            public Guid chk_Borc_uid { get; set; }
            public Guid chk_Alc_uid { get; set; }
            public DateTime chk_Borc_Vade { get; set; }
            public DateTime chk_Alacakvade { get; set; }
            public decimal chk_Tutar { get; set; }
            public decimal chk_OrjBorcTutar { get; set; }
            public decimal chk_OrjAlacakTutar { get; set; }
            public string cha_evrakno_seri { get; set; }
            public int cha_evrakno_sira { get; set; }
            public string cha_belge_no { get; set; }
            public int cha_satirno { get; set; }
        }

        /// <summary>
        /// The per-account net total of the batch. cha_Guid is filled when a movement is inserted
        /// for it and stays Guid.Empty otherwise.
        /// </summary>
        public class TAHSILAT
        {
            public string cha_kod { get; set; }
            public decimal cha_meblag { get; set; }
            public Guid cha_Guid { get; set; }
        }

        #endregion
    }
}
