/*
 * Lists document rows for a bulk closing and later saves that closing. Listele and Kaydet either
 * run the local SQL version or post serialized input to an API path, chosen by a session flag.
 * ListeleLokal looks up each row's account, the document's movement lines and their existing
 * credit-side matches. It then spreads the amount to pay over lines that still have a balance,
 * which gives the planned matches. KaydetLokal takes those filled rows back, checks them and may
 * write one transfer movement with its journal lines. In one transaction it then writes the
 * closing header, detail rows and new matches, logs existing matches and deletes those flagged for
 * removal.
 */
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.Finans.Operasyonlar;

namespace ZallaNix.FinansYonetimi.Evraklar
{
    /// <summary>
    /// The nested types below carry the data both ways. FaturaSatir rows enter ListeleLokal bare
    /// and come back filled with lines, existing matches and planned matches. The same rows are
    /// then sent back inside Evrak to KaydetLokal.
    /// </summary>
    public class mdl_346_topluevrakkapama : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_346_topluevrakkapama(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session) { }
        /// <summary>
        /// Returns the filled rows as JSON in Sonuc. The API payload holds only the serialized row
        /// list; evraktarihi is not part of it.
        /// </summary>
        public TeldaRia.DefaultReturn Listele(DateTime evraktarihi, List<FaturaSatir> dsevrak)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();

            // Tools.getbool turns the session flag into a bool; true runs the queries from this
            // process through ListeleLokal.
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = ListeleLokal(evraktarihi, dsevrak);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_63/Listele", new List<string>() { Tools.tojson(dsevrak) }, session, GetType().Name);
            }


            return sonuc;
        }

        /// <summary>
        /// Changes the passed rows in place and also returns them serialized. Lookups, line loads
        /// and allocation share one open connection, and grouping numbers are assigned after it is
        /// closed. Any exception turns the whole result into a failure carrying the exception text,
        /// so one bad row fails the batch.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLokal(DateTime evraktarihi, List<FaturaSatir> dsevrak)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection myconnection = new SqlConnection(o.connectionstring))
                {
                    myconnection.Open();
                    // The ERP database name from the session is selected before any query, because
                    // the table names below are unqualified.
                    myconnection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = myconnection.CreateCommand();
                    // A timeout of zero lets commands run without a time limit.
                    cmd.CommandTimeout = 0;

                    // Rows are handled in SatirNo order. One SqlCommand is reused for every query,
                    // so parameters are cleared before each new command text.
                    foreach (var item in dsevrak.OrderBy(x => x.SatirNo))
                    {
                        // Planned matches are reset for every row, so a row with nothing to pay
                        // comes back with an empty list instead of entries from an earlier call.
                        item.dsesleme = new List<ESLEME>();
                        string carikod = item.CariKod;

                        var aa = new ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL();
                        // sonuc is overwritten per row here; only Basarili is checked, and the
                        // final result is set after the loop.
                        sonuc = aa.ReadData(o, carikod);
                        // A missing account marks the row but does not stop it. The row still goes
                        // through the document lookup below, which sets faturabulundu back to true
                        // if lines are found.
                        if (!sonuc.Basarili)
                        {
                            item.hatamesaji = "Cari Bulunamadı!";
                            item.caribulundu = false;
                            item.faturabulundu = false;
                        }
                        else
                        {
                            item.caribulundu = true;
                        }

                        SqlDataAdapter _da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();

                        // Rows with zero or negative amount to pay skip the lookup and keep
                        // whatever dscha and dsborcalacak they arrived with.
                        if (item.OdenecekTutar > 0)
                        {
                            // Loads every line of the document for this account, ordered by line
                            // number. Each line's maturity comes from dbo.fn_OpVadeTarih. Its
                            // cha_kapanantutar is the sum of existing matches where the line is
                            // the credit side, or 0 through isnull when there are none.
                            cmd.CommandText = "select cha_Guid,cha_tarihi,cha_evrakno_seri,cha_evrakno_sira,cha_satir_no, cha_meblag,dbo.fn_OpVadeTarih(cha_vade,cha_tarihi) as cha_vade,isnull((select sum(chk_Tutar) " +
                            "from CARI_HAREKET_BORC_ALACAK_ESLEME with(nolock) where chk_Alc_uid=cha_Guid),0) as cha_kapanantutar  from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=@cha_evrak_tip and " +
                            "cha_evrakno_seri=@cha_evrakno_seri and cha_evrakno_sira=@cha_evrakno_sira  and cha_kod=@carikod order by cha_satir_no";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cha_evrak_tip", Tools.Tamsayi(item.EvrakTip));
                            cmd.Parameters.AddWithValue("@cha_evrakno_seri", Tools.getstring(item.EvrakSeri));
                            cmd.Parameters.AddWithValue("@cha_evrakno_sira", Tools.Tamsayi(item.EvrakSira));
                            cmd.Parameters.AddWithValue("@carikod", Tools.getstring(item.CariKod));
                            _da = new SqlDataAdapter(cmd);
                            _da.Fill(dt);
                            item.dscha = new List<CHA>();
                            // The DataTable becomes CHA objects by a JSON round trip that matches
                            // columns to properties by name; cha_kalantutar is computed from the
                            // loaded amounts, not read.
                            item.dscha = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CHA>>(Tools.tojson(dt));
                            // The document total is the rounded sum of its lines: lines of
                            // 1000.004 and 500 give 1500.00. When no line is found, faturabulundu
                            // and orjfaturatutari keep their incoming values.
                            if (item.dscha.Count != 0)
                            {
                                item.orjfaturatutari = Tools.Yuvarla(item.dscha.Sum(x => x.cha_meblag), 2);
                                item.faturabulundu = true;
                            }

                            // Existing matches are loaded line by line, one query per line.
                            item.dsborcalacak = new List<BORCALACAK>();
                            foreach (var xyz in item.dscha)
                            {
                                // Only matches where this line is the credit side are fetched, the
                                // same condition used for cha_kapanantutar. So eskihedeftahsil
                                // below is the rounded sum of the lines' kapanan amounts.
                                cmd.CommandText = "select * from CARI_HAREKET_BORC_ALACAK_ESLEME with(nolock) where chk_Alc_uid=@chaguid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@chaguid", xyz.cha_Guid);
                                _da = new SqlDataAdapter(cmd);
                                dt = new DataTable();
                                _da.Fill(dt);
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    var b = new BORCALACAK();
                                    b.chk_Guid = Tools.getguid(dt.Rows[i]["chk_Guid"]);
                                    b.chk_create_date = Tools.getdate(dt.Rows[i]["chk_create_date"]);
                                    b.chk_Tutar = Tools.getdeci(dt.Rows[i]["chk_Tutar"]);
                                    b.chk_Alacakvade = Tools.getdate(dt.Rows[i]["chk_Alacakvade"]);
                                    b.chk_Alc_uid = Tools.getguid(dt.Rows[i]["chk_Alc_uid"]);
                                    b.chk_BorcVade = Tools.getdate(dt.Rows[i]["chk_BorcVade"]);
                                    b.chk_Borc_uid = Tools.getguid(dt.Rows[i]["chk_Borc_uid"]);
                                    item.dsborcalacak.Add(b);
                                }
                            }

                            // kalanfattutari is derived from these two totals: orjfaturatutari
                            // 1500 and eskihedeftahsil 400 leave 1100 open.
                            item.eskihedeftahsil = Tools.Yuvarla(item.dsborcalacak.Sum(x => x.chk_Tutar), 2);
                            if (item.faturabulundu)
                            {
                                // The first line's date and maturity stand for the whole document;
                                // the lines are already in line number order.
                                item.faturatarihi = item.dscha.Select(x => x.cha_tarihi).FirstOrDefault();
                                item.vadetarihi = item.dscha.Select(x => x.cha_vade).FirstOrDefault();
                            }

                            // kal is the part of the payment still to be spread.
                            decimal kal = 0;
                            // A payment is spread only when it fits in the remaining balance; the
                            // first condition repeats the outer check.
                            if (item.OdenecekTutar > 0 && item.OdenecekTutar <= item.kalanfattutari)
                            {
                                kal = Tools.getdeci(item.OdenecekTutar);
                                item.dsesleme = new List<ESLEME>();
                                // Lines with 0.01 or less left are skipped, and the rest are
                                // filled in line number order. Example: remainders 300 and 500
                                // with a payment of 450. The first line takes all 300 and kal
                                // becomes 150. The second takes 150 and kal drops to 0, giving two
                                // matches.
                                foreach (var xx in item.dscha.Where(x => Tools.Yuvarla(x.cha_kalantutar, 2) > 0.01m).OrderBy(x => x.cha_satir_no))
                                {
                                    var ds = new ESLEME();
                                    // Equal amounts also take this branch, so a line whose
                                    // remainder exactly equals kal is closed in one match and the
                                    // spreading ends.
                                    if (Tools.Yuvarla(xx.cha_kalantutar, 2) >= Tools.Yuvarla(kal, 2))
                                    {
                                        ds.chk_ChKodu = item.CariKod;
                                        ds.chk_Alc_uid = xx.cha_Guid;
                                        ds.chk_Alacakvade = Tools.getdate(xx.cha_vade).Date;
                                        ds.chk_OrjAlacakTutar = xx.cha_meblag;
                                        // The debit side is left empty here; KaydetLokal takes the
                                        // debit side from the payment instead of this field.
                                        ds.chk_Borc_uid = Guid.Empty;
                                        ds.chk_Borc_Vade = Tools.getdate(evraktarihi).Date;
                                        // Type 35 marks the entry as coming from this allocation;
                                        // KaydetLokal writes database matches only for entries
                                        // carrying it.
                                        ds.cha_evrak_tip = 35;
                                        ds.cha_belge_no = item.BelgeNo;
                                        ds.cha_evrakno_seri = xx.cha_evrakno_seri;
                                        ds.cha_evrakno_sira = xx.cha_evrakno_sira;
                                        ds.chk_Tutar = Tools.Yuvarla(kal, 2);
                                        ds.cha_satirno = xx.cha_satir_no;
                                        kal = 0;
                                    }
                                    else
                                    {
                                        // The line cannot absorb the rest, so it is closed with
                                        // its full remainder and the loop goes on to the next
                                        // line.
                                        ds.chk_ChKodu = item.CariKod;
                                        ds.chk_Alc_uid = xx.cha_Guid;
                                        ds.chk_Alacakvade = Tools.getdate(xx.cha_vade).Date;
                                        ds.chk_OrjAlacakTutar = xx.cha_meblag;
                                        ds.chk_Borc_uid = Guid.Empty;
                                        ds.chk_Borc_Vade = Tools.getdate(evraktarihi).Date;
                                        ds.cha_evrak_tip = 35;
                                        ds.cha_belge_no = item.BelgeNo;
                                        ds.cha_evrakno_seri = xx.cha_evrakno_seri;
                                        ds.cha_evrakno_sira = xx.cha_evrakno_sira;
                                        ds.chk_Tutar = Tools.Yuvarla(xx.cha_kalantutar, 2);
                                        ds.cha_satirno = xx.cha_satir_no;
                                        kal = kal - ds.chk_Tutar;
                                    }
                                    item.dsesleme.Add(ds);
                                    // Stops once less than a cent is left, so rounding residue
                                    // never opens another match.
                                    if (kal < 0.01m)
                                    {
                                        break;
                                    }
                                }
                            }
                            else if (item.kalanfattutari >= 0 && item.OdenecekTutar > item.kalanfattutari)
                            {
                                // Reached when the payment is larger than a non-negative balance.
                                // When no lines were found, eskihedeftahsil is 0 and the balance
                                // is whatever orjfaturatutari arrived with. This message replaces
                                // the account message set above. A negative balance takes neither
                                // branch and leaves no matches and no message.
                                item.hatamesaji = "Evrak Bakiyesinden Fazla Ödeme Bulunmaktadır!";
                            }
                        }
                    }
                }


                // Runs after the connection is closed. Drops planned matches below one cent, such
                // as a 0.004 remainder rounded to 0.00. Each row has a list here because the loop
                // above assigned one to every row.
                foreach (var item in dsevrak)
                {
                    item.dsesleme.RemoveAll(x => x.chk_Tutar < 0.01m);
                }

                // Numbers each distinct account code in the order its first row appears by
                // SatirNo, and gives that number to all its rows. Example: rows A, B, A get 0, 1,
                // 0. GroupBy keeps first-occurrence order, which is what ties the numbering to
                // SatirNo.
                int sayac = 0;
                foreach (var g in dsevrak.OrderBy(x => x.SatirNo).GroupBy(x => x.CariKod))
                {
                    foreach (var item in dsevrak.Where(x => x.CariKod == g.Key))
                    {
                        item.carisatirno = sayac;
                    }

                    sayac++;
                }

                // The result carries the whole row list, including the loaded lines, existing
                // matches and planned matches, as JSON.
                sonuc.Basarili = true;
                sonuc.Sonuc = Tools.tojson(dsevrak);
            }
            catch (Exception e)
            {
                // Only the exception text is returned; rows already changed in place keep their
                // partial state.
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Same dispatch as Listele: the local path writes directly, and the remote path posts the
        /// serialized Evrak.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = KaydetLokal(evrak);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/67/Kaydet", new List<string>() { Tools.tojson(evrak) }, session, GetType().Name);
            }


            return sonuc;
        }
        /// <summary>
        /// Expects rows as returned by ListeleLokal, because it reads caribulundu, faturabulundu,
        /// faturatarihi, dsborcalacak and dsesleme. All checks run before any write. All writes
        /// then share one transaction that is committed only at the end. A failed insert rolls back
        /// and returns that insert's result. On success, Sonuc is whatever the last call left in
        /// it.
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection myconnection = new SqlConnection(o.connectionstring))
                {
                    myconnection.Open();
                    myconnection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = myconnection.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // Record objects are created once and refilled. The movement and journal
                    // objects keep their shared header fields across the payment loop, and only
                    // per-line fields are overwritten.
                    var cari = new ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL();
                    CARI_HESAP_HAREKETLERI hareket = new CARI_HESAP_HAREKETLERI();
                    MUHASEBE_HESAP_PLANI hsp = new MUHASEBE_HESAP_PLANI();
                    
                    BANKALAR ban = new BANKALAR();
                    PROJELER proje = new PROJELER();
                    SORUMLULUK_MERKEZLERI sorumluluk = new SORUMLULUK_MERKEZLERI();

                    CARI_HAREKET_BORC_ALACAK_ESLEME esl = new CARI_HAREKET_BORC_ALACAK_ESLEME();
                    REEL_TOPLUFATURAKAPAMA ct = new REEL_TOPLUFATURAKAPAMA(cmd);
                    REEL_TOPLUFATURAKAPAMA_DETAY dt = new REEL_TOPLUFATURAKAPAMA_DETAY(cmd);
                    REEL_TOPLUFATURAKAPAMA_ESLEME cte = new REEL_TOPLUFATURAKAPAMA_ESLEME(cmd);
                    REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER ctd = new REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER(cmd);

                    // The early returns before the transaction need no rollback, because nothing
                    // has been written yet.
                    if (evrak.dsevrak.Count == 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kayıt Edilecek Satır Bulunamadı!";
                        return sonuc;
                    }

                    // Any row whose account was not found in ListeleLokal blocks the whole save.
                    var geçersizcari = evrak.dsevrak.FindAll(x => x.caribulundu == false);
                    if (geçersizcari.Count > 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Geçersiz Cari Bulunmaktadır!";
                        return sonuc;
                    }

                    // The bank is read by code; its ban_muh_kod and ban_kod are used later for the
                    // credit journal line.
                    sonuc = ban.ReadData(cmd, Tools.getstring(evrak.bankakodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                    if (sonuc.Basarili == false)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Geçersiz Banka Kodu!";
                        return sonuc;
                    }


                    // The bank's ledger account must exist in the chart of accounts before
                    // anything is posted to it.
                    sonuc = hsp.ReadData(cmd, Tools.getstring(ban.ban_muh_kod), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                    if (sonuc.Basarili == false)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = ban.ban_kod + " Kodlu Bankanın Muhasebe Hesap Planı Bulunamadı!";
                        return sonuc;
                    }

                    // A closing already saved with the same date and number stops the save; as the
                    // message says, it has to be deleted first.
                    cmd.CommandText = "select COUNT(*) from REEL_TOPLUFATURAKAPAMA with(nolock) where tfk_tarih=@tarih and tfk_no=@odemeno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tarih", evrak.evraktarihi);
                    cmd.Parameters.AddWithValue("@odemeno", evrak.odemeno);
                    int p = Tools.Tamsayi(cmd.ExecuteScalar());

                    if (p > 0)
                    {
                        sonuc.Basarili = false; sonuc.Sonuc = "Kapama İşlemi Daha Önceden Yapıldığı İçin İşlem Yapamazsınız! İşlem Yapabilmek İçin Kapama İşlemini Silip Deneyebilirsiniz!";
                        return sonuc;
                    }

                    // From here every command run through cmd belongs to this transaction,
                    // including the next-number reads below.
                    SqlTransaction oTrans = cmd.Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = oTrans;

                    // Builds one payment per distinct account and document (type, series, number,
                    // reference number) by summing its rows' amounts. Example: two rows for the
                    // same document paying 100 and 50 become one payment of 150.
                    var tahsilatlar = evrak.dsevrak.GroupBy(x => new { x.CariKod, x.EvrakTip, x.EvrakSeri, x.EvrakSira, x.BelgeNo }).Select(xy => new TAHSILAT()
                    {
                        cha_kod = xy.Key.CariKod,
                        cha_meblag = xy.Sum(c => c.OdenecekTutar),
                        EvrakTip = xy.Key.EvrakTip,
                        EvrakSeri = xy.Key.EvrakSeri,
                        EvrakSira = xy.Key.EvrakSira,
                        BelgeNo = xy.Key.BelgeNo,
                    }).ToList();

                    // Only when this flag is set are movement and journal records written and
                    // TAHSILAT.cha_Guid filled. Otherwise the payments keep Guid.Empty, and the
                    // matches written below take it as their debit side.
                    if (evrak.havaleolustur == true)
                    {
                        // The movement header is set once here and shared by every line inserted
                        // in the loop, so all payments become lines of one document with one
                        // series and number.
                        hareket.Temizle();
                        hareket.cha_fileid = 51;
                        hareket.cha_create_user = o.session.erp.erpuserno;
                        hareket.cha_create_date = DateTime.Now;
                        hareket.cha_lastup_user = o.session.erp.erpuserno;
                        hareket.cha_lastup_date = DateTime.Now;
                        hareket.cha_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                        hareket.cha_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                        hareket.cha_evrak_tip = 35;
                        hareket.cha_evrakno_seri = Tools.getstring(evrak.evrakseri);

                        // Next number for type 35 in the chosen series: the highest existing
                        // number plus 1, or 1 when the series has none.
                        cmd.CommandText = "select isnull(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=35 and cha_evrakno_seri=@seri";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(evrak.evrakseri));
                        hareket.cha_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                        hareket.cha_tarihi = Tools.getdate(evrak.evraktarihi).Date;
                        hareket.cha_tip = 0;
                        hareket.cha_cinsi = 0;
                        hareket.cha_normal_Iade = 0;
                        hareket.cha_tpoz = 0;
                        hareket.cha_ticaret_turu = 0;
                        hareket.cha_belge_no = string.Empty;
                        hareket.cha_belge_tarih = Tools.getdate(evrak.evraktarihi).Date;
                        hareket.cha_projekodu = Tools.getstring(evrak.projekodu);
                        hareket.cha_cari_cins = 0;
                        hareket.cha_d_cins = 0;
                        hareket.cha_d_kur = 1;

                        // The exchange rate for the document date comes from dbo.fn_KurBul; it is
                        // stored as cha_altd_kur and divides the journal amounts below.
                        cmd.CommandText = "select dbo.fn_KurBul(@tarih,1,1)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", Tools.getdate(evrak.evraktarihi).Date);
                        decimal alt_d_kur = 0;
                        alt_d_kur = Tools.getdeci(cmd.ExecuteScalar());
                        hareket.cha_altd_kur = alt_d_kur;
                        hareket.cha_grupno = 0;
                        hareket.cha_srmrkkodu = Tools.getstring(evrak.sorumlulukmerkezi);

                        hareket.cha_kasa_hizmet = 2;
                        hareket.cha_kasa_hizkod = Tools.getstring(evrak.bankakodu);
                        hareket.cha_karsidcinsi = 0;
                        hareket.cha_karsid_kur = 1;
                        hareket.cha_karsidgrupno = 1;
                        hareket.cha_karsisrmrkkodu = Tools.getstring(evrak.sorumlulukmerkezi);

                        hareket.cha_miktari = 0;
                        hareket.cha_vade = Tools.Setvade(Tools.getdate(evrak.evraktarihi).Date);

                        int cha_satir_no = 0;
                        int fis_satir_no = 0;
                        // One journal entry serves the whole batch; its header is set once and
                        // only line fields change in the loop.
                        var f = new MUHASEBE_FISLERI();
                        f.Temizle();
                        f.fis_fileid = 2;
                        f.fis_create_user = o.session.erp.erpuserno;
                        f.fis_create_date = DateTime.Now;
                        f.fis_lastup_user = o.session.erp.erpuserno;
                        f.fis_lastup_date = DateTime.Now;
                        f.fis_firmano = o.session.erp.erpfirmano;
                        f.fis_subeno = o.session.erp.erpsubeno;
                        f.fis_maliyil = evrak.evraktarihi.Year;
                        f.fis_tarih = evrak.evraktarihi.Date;
                        // The journal sequence number is the highest for the same date and fiscal
                        // year plus 1. The journal number then comes from
                        // OrtakMethodlar.FisYevmiyeno using that sequence number.
                        cmd.CommandText = "select isnull(max(fis_sira_no),0) + 1 from MUHASEBE_FISLERI with(nolock) where fis_tarih=@fis_tarih and fis_maliyil=@fis_maliyil";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@fis_tarih", f.fis_tarih);
                        cmd.Parameters.AddWithValue("@fis_maliyil", f.fis_maliyil);
                        f.fis_sira_no = Tools.Tamsayi(cmd.ExecuteScalar());
                        f.fis_yevmiye_no = OrtakMethodlar.FisYevmiyeno(cmd, f.fis_sira_no, f.fis_tarih, f.fis_maliyil, o.session.erp.erpfirmano);
                        f.fis_tur = 0;

                        // Payments of zero or less write no movement or journal records.
                        foreach (var item in tahsilatlar.Where(x => x.cha_meblag > 0))
                        {
                            // The account is read again, and its code and ledger account come from
                            // the read record, not from the row; if the read fails, the
                            // transaction is rolled back.
                            sonuc = cari.ReadData(o, item.cha_kod);
                            if (!sonuc.Basarili)
                            {
                                oTrans.Rollback();
                                sonuc.Basarili = false;
                                sonuc.Sonuc = item.cha_kod + " Kodlu Cari Hesap Bulunamadı!";
                                return sonuc;
                            }

                            // ReadData returns the account as JSON in Sonuc, so it is deserialized
                            // to reach cari_kod and cari_muh_kod.
                            CARI_HESAPLAR ca = Newtonsoft.Json.JsonConvert.DeserializeObject<CARI_HESAPLAR>(sonuc.Sonuc);

                            // Only type 0 documents get a description naming their reference
                            // number; the same text also goes into both journal descriptions.
                            if (item.EvrakTip == 0)
                            {
                                hareket.cha_aciklama = item.BelgeNo + " NOLU FT. İSTİNADEN";
                            }
                            else
                            {
                                hareket.cha_aciklama = string.Empty;
                            }

                            hareket.cha_satir_no = cha_satir_no;
                            hareket.cha_kod = ca.cari_kod;
                            hareket.cha_meblag = item.cha_meblag;
                            hareket.cha_aratoplam = item.cha_meblag;

                            // Each line gets a new Guid. It is copied into the payment so the
                            // matches written later can point to this line as their debit side.
                            hareket.cha_Guid = Guid.NewGuid();
                            item.cha_Guid = hareket.cha_Guid;
                            sonuc = hareket.Insert(cmd, o);
                            if (!sonuc.Basarili)
                            {
                                oTrans.Rollback();
                                return sonuc;
                            }
                            cha_satir_no++;

                            f.fis_satir_no = fis_satir_no;

                            // Debit line: the account's ledger account with the positive amount.
                            f.fis_hesap_kod = ca.cari_muh_kod;
                            sonuc = hsp.ReadData(cmd, f.fis_hesap_kod, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                            if (sonuc.Basarili == false)
                            {
                                oTrans.Rollback();
                                sonuc.Basarili = false;
                                sonuc.Sonuc = item.cha_kod + " Kodlu Carinin Muhasebe Hesap Planı Bulunamadı!";
                                return sonuc;
                            }

                            // The description is the date, the movement description and the
                            // account code, cut to the first 125 characters when longer.
                            f.fis_aciklama1 = "Gön.Hav. : /" + evrak.evraktarihi.ToString("dd.MM.yyyy") + "/" + hareket.cha_aciklama + "/" + hareket.cha_kod;
                            if (f.fis_aciklama1.Length > 125)
                            {
                                f.fis_aciklama1 = f.fis_aciklama1.Substring(0, 125);
                            }
                            f.fis_meblag0 = hareket.cha_meblag;
                            // Here the rate is rounded to two decimals before dividing and the
                            // quotient is not rounded. The bank line below rounds the quotient and
                            // uses the raw rate. Example: 1000 at 32.456 gives 1000/32.46 ≈
                            // 30.8071 here and round(-1000/32.456, 2) = -30.81 there. A zero rate
                            // throws, which ends the save in the catch block without a commit.
                            f.fis_meblag1 = hareket.cha_meblag / Tools.Yuvarla(alt_d_kur, 2);
                            f.fis_meblag2 = hareket.cha_meblag;
                            f.fis_meblag3 = 0;
                            f.fis_meblag4 = 0;
                            f.fis_meblag5 = 0;
                            f.fis_meblag6 = 0;
                            f.fis_ticari_tip = 2;
                            f.fis_ticari_uid = hareket.cha_Guid;
                            f.fis_kurfarkifl = false;
                            f.fis_ticari_evraktip = 35;
                            f.fis_tic_evrak_seri = hareket.cha_evrakno_seri;
                            f.fis_tic_evrak_sira = hareket.cha_evrakno_sira;
                            f.fis_tic_belgeno = "";
                            f.fis_tic_belgetarihi = evrak.evraktarihi.Date;
                            f.fis_sorumluluk_kodu = Tools.getstring(evrak.sorumlulukmerkezi);
                            f.fis_proje_kodu = Tools.getstring(evrak.projekodu);
                            f.fis_Guid = Guid.NewGuid();
                            sonuc = f.Insert(cmd, o);
                            if (!sonuc.Basarili)
                            {
                                oTrans.Rollback();
                                return sonuc;
                            }

                            // The counter advances after each journal line, so the bank line
                            // follows the account line.
                            fis_satir_no++;
                            f.fis_satir_no = fis_satir_no;

                            // Credit line: the bank's ledger account with the negated amount, so
                            // each pair of lines balances in the first and third amounts.
                            f.fis_hesap_kod = ban.ban_muh_kod;
                            f.fis_aciklama1 = "Gön.Hav. : /" + evrak.evraktarihi.ToString("dd.MM.yyyy") + "/" + hareket.cha_aciklama + "/" + ban.ban_kod;
                            if (f.fis_aciklama1.Length > 125)
                            {
                                f.fis_aciklama1 = f.fis_aciklama1.Substring(0, 125);
                            }
                            f.fis_meblag0 = -1 * hareket.cha_meblag;
                            f.fis_meblag1 = Tools.Yuvarla(-1 * hareket.cha_meblag / alt_d_kur, 2);
                            f.fis_meblag2 = -1 * hareket.cha_meblag;
                            f.fis_meblag3 = 0;
                            f.fis_meblag4 = 0;
                            f.fis_meblag5 = 0;
                            f.fis_meblag6 = 0;
                            f.fis_ticari_tip = 2;
                            f.fis_ticari_uid = hareket.cha_Guid;
                            f.fis_kurfarkifl = false;
                            f.fis_ticari_evraktip = 34;
                            f.fis_tic_evrak_seri = hareket.cha_evrakno_seri;
                            f.fis_tic_evrak_sira = hareket.cha_evrakno_sira;
                            f.fis_tic_belgeno = "";
                            f.fis_tic_belgetarihi = evrak.evraktarihi.Date;
                            f.fis_sorumluluk_kodu = Tools.getstring(evrak.sorumlulukmerkezi);
                            f.fis_proje_kodu = Tools.getstring(evrak.projekodu);
                            f.fis_Guid = Guid.NewGuid();
                            sonuc = f.Insert(cmd, o);
                            if (!sonuc.Basarili)
                            {
                                oTrans.Rollback();
                                return sonuc;
                            }

                            fis_satir_no++;

                            // Links the movement line to the journal by date and sequence number
                            // after both have been written.
                            cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI set cha_fis_tarih=@cha_fis_tarih, cha_fis_sirano=@cha_fis_sirano where cha_Guid=@cha_Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cha_fis_tarih", f.fis_tarih);
                            cmd.Parameters.AddWithValue("@cha_fis_sirano", f.fis_sira_no);
                            cmd.Parameters.AddWithValue("@cha_Guid", hareket.cha_Guid);
                            cmd.ExecuteNonQuery();

                        }

                    }

                    // The closing header is written whether or not a transfer was created.
                    ct.Temizle();
                    ct.tfk_createdate = DateTime.Now;
                    ct.tfk_createuser = o.session.userid;
                    ct.tfk_lastupdate = DateTime.Now;
                    ct.tfk_lastupuser = o.session.userid;
                    ct.tfk_tarih = Tools.getdate(evrak.evraktarihi).Date;
                    ct.tfk_no = Tools.Tamsayi(evrak.odemeno);
                    ct.tfk_bankakodu = Tools.getstring(evrak.bankakodu);
                    // Series and number come from the movement header, which is filled only in the
                    // transfer branch; without it they are whatever a fresh CARI_HESAP_HAREKETLERI
                    // holds.
                    ct.tfk_evrakseri = Tools.getstring(hareket.cha_evrakno_seri);
                    ct.tfk_evraksira = Tools.Tamsayi(hareket.cha_evrakno_sira);
                    ct.tfk_srmmerkezi = Tools.getstring(evrak.sorumlulukmerkezi);
                    ct.tfk_projekodu = Tools.getstring(evrak.projekodu);
                    // Payment and collection totals are both the sum of all rows' amounts,
                    // including rows whose amount is zero or negative.
                    ct.tfk_odeme = Tools.getdeci(evrak.dsevrak.Sum(x => x.OdenecekTutar));
                    ct.tfk_tahsil = Tools.getdeci(evrak.dsevrak.Sum(x => x.OdenecekTutar));
                    ct.tfk_mahsup = 0;
                    ct.tfk_guid = Guid.NewGuid();
                    sonuc = ct.Insert(cmd);
                    if (!sonuc.Basarili)
                    {
                        oTrans.Rollback();
                        return sonuc;
                    }


                    // One detail row per input row, in SatirNo order; its Guid links the log and
                    // match rows written for that row.
                    foreach (var item in evrak.dsevrak.OrderBy(x => x.SatirNo))
                    {
                        dt.Temizle();
                        dt.tfkdty_guid = Guid.NewGuid();
                        dt.tfkdty_tfkguid = ct.tfk_guid;
                        dt.tfkdty_satirno = item.SatirNo;
                        dt.tfkdty_carikod = item.CariKod;
                        dt.tfkdty_belgeno = item.BelgeNo;
                        dt.tfkdty_tarih = item.faturatarihi;
                        dt.tfkdty_tutar = item.OdenecekTutar;
                        dt.tfkdty_bulundu = item.faturabulundu;
                        dt.tfkdty_islemtipi = 0;
                        sonuc = dt.Insert(cmd);
                        if (!sonuc.Basarili)
                        {
                            oTrans.Rollback();
                            return sonuc;
                        }

                        // Every existing match loaded by ListeleLokal gets a log row. Only those
                        // with sil set are deleted and have their type and amount recorded; the
                        // others are logged with the values Temizle leaves.
                        foreach (var xyz in item.dsborcalacak)
                        {
                            ctd.Temizle();
                            ctd.tfksil_tfkdtyguid = dt.tfkdty_guid;
                            ctd.tfksil_chkguid = xyz.chk_Guid;
                            if (xyz.sil == true)
                            {
                                cmd.CommandText = "delete from CARI_HAREKET_BORC_ALACAK_ESLEME where chk_Guid=@chkGuid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@chkGuid", xyz.chk_Guid);
                                cmd.ExecuteNonQuery();

                                ctd.tfksil_tip = 0;
                                ctd.tfksil_tutar = xyz.chk_Tutar;


                            }
                            ctd.tfksil_carikod = item.CariKod;
                            sonuc = ctd.Insert(cmd);
                            if (!sonuc.Basarili)
                            {
                                oTrans.Rollback();
                                return sonuc;
                            }

                        }

                        // Planned matches from the allocation, already cleared of sub-cent
                        // entries.
                        foreach (var xyz in item.dsesleme)
                        {

                            esl.Temizle();
                            // Only entries stamped with type 35 by ListeleLokal become database
                            // matches.
                            if (xyz.cha_evrak_tip == 35)
                            {
                                // Finds the payment by account and document. BelgeNo is not part
                                // of the lookup, so when one document was grouped under several
                                // reference numbers the first such payment is used.
                                var tahsilatisi = tahsilatlar.Find(x => x.cha_kod == item.CariKod && x.EvrakTip == item.EvrakTip && x.EvrakSeri == item.EvrakSeri && x.EvrakSira == item.EvrakSira);

                                if (tahsilatisi != null)
                                {
                                    esl.chk_fileid = 74;
                                    esl.chk_create_date = DateTime.Now;
                                    esl.chk_create_user = o.session.erp.erpuserno;
                                    esl.chk_lastup_date = Tools.getdate(evrak.evraktarihi).Date;
                                    esl.chk_special2 = evrak.odemeno.ToString();
                                    esl.chk_ChKodu = Tools.getstring(item.CariKod);
                                    esl.chk_Tutar = Tools.getdeci(xyz.chk_Tutar);
                                    // The debit side is the payment's movement line, and the
                                    // credit side is the document line chosen during allocation.
                                    esl.chk_Borc_uid = tahsilatisi.cha_Guid;
                                    esl.chk_BorcVade = Tools.getdate(evrak.evraktarihi).Date;
                                    esl.chk_OrjBorcTutar = Tools.getdeci(tahsilatisi.cha_meblag);
                                    esl.chk_Alc_uid = xyz.chk_Alc_uid;
                                    esl.chk_Alacakvade = Tools.getdate(xyz.chk_Alacakvade).Date;
                                    esl.chk_OrjAlacakTutar = Tools.getdeci(xyz.chk_OrjAlacakTutar);
                                    esl.chk_Aciklama2 = "OTOMATİK KAPAMA";
                                    esl.chk_Guid = Guid.NewGuid();
                                    sonuc = esl.Insert(cmd, o);
                                    if (!sonuc.Basarili)
                                    {
                                        oTrans.Rollback();
                                        return sonuc;
                                    }

                                }
                            }
                            // A log row is written for every planned match and links the detail
                            // row to esl.chk_Guid; when no match was inserted, that Guid is
                            // whatever Temizle left.
                            cte.Temizle();
                            cte.tfkes_guid = Guid.NewGuid();
                            cte.tfkes_tfkdtyguid = dt.tfkdty_guid;
                            cte.tfkes_chkguid = esl.chk_Guid;
                            cte.tfkes_tutar = xyz.chk_Tutar;
                            sonuc = cte.Insert(cmd);
                            if (!sonuc.Basarili)
                            {
                                oTrans.Rollback();
                                return sonuc;
                            }
                        }


                    }
                    // Reached only when every insert succeeded.
                    oTrans.Commit();
                    sonuc.Basarili = true;

                }
            }
            catch (Exception e)
            {
                // No commit happens on this path; by the time this runs, the using block has
                // already closed the connection.
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;


        }

        /// <summary>
        /// Save payload: header values for the closing and the transfer, plus the rows returned by
        /// ListeleLokal.
        /// </summary>
        public class Evrak
        {
            public DateTime evraktarihi { get; set; }
            /// <summary>
            /// Together with evraktarihi this identifies a closing; KaydetLokal refuses a date and
            /// number that are already saved.
            /// </summary>
            public int odemeno { get; set; }
            public string bankakodu { get; set; }
            public string evrakseri { get; set; }
            public string sorumlulukmerkezi { get; set; }
            public string projekodu { get; set; }
            /// <summary>
            /// Decides whether the transfer movement and its journal are written.
            /// </summary>
            public bool havaleolustur { get; set; }
            public List<FaturaSatir> dsevrak { get; set; }
        }

        /// <summary>
        /// One grid row. The grid region holds entered and displayed columns; the other region
        /// holds data loaded and computed by ListeleLokal.
        /// </summary>
        public class FaturaSatir
        {
            #region grid
            [DisplayName("Evrak Tipi")]
            public int EvrakTip { get; set; }

            [DisplayName("Evrak Seri")]
            public string EvrakSeri { get; set; }

            [DisplayName("Evrak Sıra")]
            public int EvrakSira { get; set; }

            [DisplayName("Cari Kod")]
            public string CariKod { get; set; }

            [DisplayName("Cari Unvan")]
            public string CariUnvan { get; set; }

            [DisplayName("Vergi No")]
            public string VergiNo { get; set; }

            [DisplayName("IBAN")]
            public string IBAN { get; set; }

            [DisplayName("Belge Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime BelgeTarihi { get; set; }

            [DisplayName("Belge No")]
            public string BelgeNo { get; set; }

            [DisplayName("Matrah")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Matrah { get; set; }

            [DisplayName("KDV")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal KDV { get; set; }

            [DisplayName("Tevkifat")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Tevkifat { get; set; }

            [DisplayName("Evrak Toplamı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal EvrakToplam { get; set; }

            /// <summary>
            /// The amount to spread over the document's open lines; zero or less skips the lookup.
            /// </summary>
            [DisplayName("Ödenecek Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal OdenecekTutar { get; set; }

            [DisplayName("Fatura Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime faturatarihi { get; set; }

            [DisplayName("Vade Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime vadetarihi { get; set; }

            /// <summary>
            /// Rounded sum of the document lines' amounts, set by ListeleLokal when lines are
            /// found.
            /// </summary>
            [DisplayName("Orj. Evrak Tutarı")]
            public decimal orjfaturatutari { get; set; }

            /// <summary>
            /// Rounded sum of the existing matches on the document's lines.
            /// </summary>
            [DisplayName("Ödenen Tutar")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal eskihedeftahsil { get; set; }


            /// <summary>
            /// Computed and never stored: a total of 1500 with 400 paid gives 1100. It goes
            /// negative when matches exceed the total.
            /// </summary>
            [DisplayName("Kalan Bakiye")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal kalanfattutari
            {
                get { return this.orjfaturatutari - this.eskihedeftahsil; }
            }


            [DisplayName("Cari")]
            [Editable(false)]
            public bool caribulundu { get; set; }

            [DisplayName("Fatura")]
            [Editable(false)]
            public bool faturabulundu { get; set; }

            [DisplayName("Bilgilendirme")]
            [Editable(false)]
            public string hatamesaji { get; set; }

            /// <summary>
            /// Processing order in both methods, and the order used for account numbering.
            /// </summary>
            [DisplayName("Satır No")]
            [Editable(false)]
            [Display(Order = -1)]
            public int SatirNo { get; set; }
            #endregion

            #region hesaplanacaklar
            [DisplayName("Fatura Satır Detayları")]
            [Editable(false)]
            public List<CHA> dscha { get; set; }
            public List<BORCALACAK> dsborcalacak { get; set; }
            public List<ESLEME> dsesleme { get; set; }

            /// <summary>
            /// 0-based index of the row's account among distinct accounts, in order of first
            /// appearance.
            /// </summary>
            [DisplayName("Cari Satır No")]
            [Editable(false)]
            [Display(Order = -1)]
            public int carisatirno { get; set; }

            #endregion
        }

        /// <summary>
        /// A planned match built by the allocation. KaydetLokal reads only cha_evrak_tip,
        /// chk_Tutar, chk_Alc_uid, chk_Alacakvade and chk_OrjAlacakTutar from it; the debit side
        /// comes from the payment.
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
        /// One movement line of the document as loaded by ListeleLokal.
        /// </summary>
        public class CHA
        {
            [DisplayName("Kayıt ID")]
            public Guid cha_Guid { get; set; }

            [DisplayName("Fatura Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime cha_tarihi { get; set; }

            [DisplayName("Fatura Seri")]
            public string cha_evrakno_seri { get; set; }

            [DisplayName("Fatura Sıra")]
            public int cha_evrakno_sira { get; set; }

            [DisplayName("Fatura Vade")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime cha_vade { get; set; }

            [DisplayName("Satır No")]
            public int cha_satir_no { get; set; }

            [DisplayName("Fatura Tutarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal cha_meblag { get; set; }

            [DisplayName("Kapanan Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal cha_kapanantutar { get; set; }

            /// <summary>
            /// Remaining open amount of the line: 500 with 200 matched leaves 300. The allocation
            /// skips lines with 0.01 or less left.
            /// </summary>
            [DisplayName("Kalan Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal cha_kalantutar
            {
                get { return this.cha_meblag - this.cha_kapanantutar; }
            }

        }

        /// <summary>
        /// An existing match where one of the document's lines is the credit side.
        /// </summary>
        public class BORCALACAK
        {
            #region normalalanlar
            public Guid chk_Guid { get; set; }
            public DateTime chk_create_date { get; set; }
            public Guid chk_Borc_uid { get; set; }
            public DateTime chk_BorcVade { get; set; }
            public Guid chk_Alc_uid { get; set; }
            public DateTime chk_Alacakvade { get; set; }
            public decimal chk_Tutar { get; set; }
            #endregion
            /// <summary>
            /// When set, KaydetLokal deletes this match and logs its amount.
            /// </summary>
            public bool sil { get; set; }
            public bool guncelle { get; set; }
            public decimal guncellenecektutar { get; set; }
        }


        /// <summary>
        /// One payment per account and document, built in KaydetLokal.
        /// </summary>
        public class TAHSILAT
        {
            public string cha_kod { get; set; }
            public decimal cha_meblag { get; set; }
            /// <summary>
            /// Holds the movement line's Guid when a transfer is written; otherwise it stays
            /// Guid.Empty.
            /// </summary>
            public Guid cha_Guid { get; set; }
            public int EvrakTip { get; set; }
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public string BelgeNo { get; set; }
        }
    }
}
