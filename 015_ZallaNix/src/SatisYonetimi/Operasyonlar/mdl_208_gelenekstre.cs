/*
 * Checks pasted invoice rows against the ERP's invoice data and then posts a general transfer
 * voucher for selected amounts. Listele and Kaydet read the session's localdencalis flag: when it
 * is set they run ListeleLokal or KaydetLokal against the ERP database, and otherwise they post
 * the input as JSON to an API path. ListeleLokal loads every invoice line from a stored procedure
 * and matches each pasted Satir to its lines by region code and document number. It writes the
 * account data and any errors back onto the pasted rows and onto the matched lines. KaydetLokal
 * works inside one SQL transaction and writes, in order: account movement lines, mirroring
 * accounting voucher lines, a back-fill of the voucher number, one voucher detail row, and
 * debt/credit matching rows. Any failed step rolls the transaction back and returns early with a
 * message.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    public class mdl_208_gelenekstre : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Passes both arguments straight to BaseModel; the class keeps no state of its own between
        /// calls.
        /// </summary>
        public mdl_208_gelenekstre(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// The flag is read through Tools.getbool. The remote branch wraps the serialized rows as
        /// the only element of a string list. The caller receives the DefaultReturn unchanged in
        /// either branch.
        /// </summary>
        public DefaultReturn Listele(List<Satir> dataPaste)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dr = ListeleLokal(dataPaste);
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/Listele", new List<string> { Tools.tojson(dataPaste) }, session, GetType().Name);
            return dr;
        }
        /// <summary>
        /// On success, Sonuc holds JSON of a two-element string list, and each element is itself
        /// JSON text. Index 0 is the annotated pasted rows and index 1 is the matched invoice
        /// lines, so a caller must deserialize twice.
        /// </summary>
        public DefaultReturn ListeleLokal(List<Satir> dataPaste)
        {
            var dc = new DefaultReturn();
            var flist = new List<string>();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // Switches to the ERP database named in the session before the procedure runs,
                    // because the connection string's own database is not the one used.
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // In ADO.NET a timeout of 0 means the command waits without limit, so a slow
                    // procedure cannot time out here.
                    cmd.CommandTimeout = 0;

                    // The procedure takes no parameters, so all invoice lines are loaded and the
                    // filtering per pasted row happens in memory below.
                    cmd.CommandText = "exec reelsp_208_getInvoices";
                    cmd.Parameters.Clear();

                    var da = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);

                    // The DataTable is round-tripped through JSON so Newtonsoft can map each
                    // column onto the CariHareket property of the same name.
                    var veriler = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CariHareket>>(Tools.tojson(dt));

                    #region dataPaste Satirlari ile satir satir eslestirme

                    var hareketlist = new List<CariHareket>();
                    // Each pasted row is changed in place. Because these same objects are
                    // serialized at the end, the annotations reach the caller.
                    foreach (var item in dataPaste)
                    {
                        // Both keys must match as exact strings. One invoice can have several
                        // lines, so vlist may hold many rows, and each of them belongs to this
                        // pasted row.
                        var vlist = veriler.FindAll(x => x.BolgeKodu == item.BolgeKodu && x.BelgeNo == item.BelgeNo);
                        var hata = new StringBuilder();
                        // With no match, only the error is recorded, and the account and document
                        // fields keep whatever the paste carried.
                        if(vlist.Count == 0)
                        {
                            item.FaturaBulundu = false;
                            hata.AppendLine("Fatura Bölge Hatalı!");
                        }
                        else
                        {
                            // Header values come from the first matched line, which assumes every
                            // line of one invoice shares them.
                            item.CariKod = vlist[0].CariKod;
                            item.CariUnvan = vlist[0].CariUnvan;
                            item.EvrakSeri = vlist[0].EvrakSeri;
                            item.EvrakSira = vlist[0].EvrakSira;
                            item.BelgeTarihi = vlist[0].BelgeTarihi;
                            item.FaturaBulundu = true;

                            // Min and Max are only reached when vlist is not empty, so they cannot
                            // throw here. Example: line terms of 30, 30 and 45 days give min 30
                            // and max 45, which adds the "different terms" error and sets VadeGunu
                            // to 30.
                            var minvade = vlist.Min(x => x.VadeGun);
                            var maxvade = vlist.Max(x => x.VadeGun);

                            if (minvade != maxvade)
                                hata.AppendLine("Faturada Farklı Vadeler Mevcut!");
                            // Setting VadeGunu also moves the derived VadeTarihi and VadeFarki. If
                            // PrivivikVadeGunu were 45 in the example above, the mismatch error
                            // would be added as well.
                            item.VadeGunu = minvade;
                            if (item.VadeGunu != item.PrivivikVadeGunu)
                                hata.AppendLine("Privivik Vade Uyuşmuyor!");
                        }
                        // Errors are copied onto every matched line too, so the second returned
                        // list shows the same message beside each affected line.
                        if(hata.ToString().Length > 0)
                        {
                            item.Hatali = true;
                            item.HataMesaji = hata.ToString();
                            foreach (var itm in vlist)
                            {
                                itm.Hatali = true;
                                itm.HataMesaji = hata.ToString();
                            }
                        }

                        // Lines are appended in pasted-row order, sorted by line number within
                        // each invoice. A pasted row that appears twice appends the same line
                        // objects twice.
                        hareketlist.AddRange(vlist.OrderBy(x => x.SthSatirNo));
                    }

                    #endregion

                    // The order of these two adds fixes the index meaning that callers rely on:
                    // pasted rows first, invoice lines second.
                    flist.Add(Tools.tojson(dataPaste));
                    flist.Add(Tools.tojson(hareketlist));

                }
                dc.Basarili = true;
                dc.Sonuc = Tools.tojson(flist);
            }
            catch (Exception exc)
            {
                // Any failure (connection, SQL or deserialization) returns the full exception text
                // instead of data.
                dc.Basarili = false;
                dc.Sonuc = exc.ToString();

            }
            return dc;
        }

        /// <summary>
        /// Uses the same dispatch as Listele, with the local flag choosing between KaydetLokal and
        /// the remote endpoint.
        /// </summary>
        public DefaultReturn Kaydet(List<AvansSatir> dsvirman, VirmanDetay detay)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dr = KaydetLokal(dsvirman, detay);
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_320/Kaydet", new List<string> { Tools.tojson(dsvirman) }, session, GetType().Name);
            return dr;
        }
        /// <summary>
        /// One transaction covers every write, so a failed step leaves nothing behind. Several
        /// records are each a single object that is reused for every insert. Fields set once
        /// therefore carry over to later rows, and each loop only overwrites the values that
        /// change. On success, Sonuc is the input rows as JSON, not the created records.
        /// </summary>
        public DefaultReturn KaydetLokal(List<AvansSatir> dsvirman, VirmanDetay detay)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                var CHEKAYIT = new CARI_HESAP_HAREKETLERI();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // The command is bound to the transaction because SqlCommand refuses to
                    // execute on a connection that has a pending local transaction unless the
                    // transaction is assigned to it.
                    var tran = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tran;
                    CHEKAYIT.Temizle();

                    #region CHEKAYIT Cari Hareket Fiş Kaydı

                    // These header values are set once and shared by every movement line the loop
                    // below inserts.
                    CHEKAYIT.cha_fileid = 51;
                    CHEKAYIT.cha_create_user = o.session.erp.erpuserno;
                    CHEKAYIT.cha_create_date = DateTime.Now;
                    CHEKAYIT.cha_lastup_user = o.session.erp.erpuserno;
                    CHEKAYIT.cha_lastup_date = DateTime.Now;
                    CHEKAYIT.cha_special1 = "RCBT";
                    CHEKAYIT.cha_special2 = string.Empty;
                    CHEKAYIT.cha_special3 = string.Empty;
                    CHEKAYIT.cha_firmano = o.session.erp.erpfirmano;
                    CHEKAYIT.cha_subeno = 0;

                    CHEKAYIT.cha_evrak_tip = 33;
                    // The series is the last two digits of the current year, so the sequence
                    // number below restarts for each year.
                    CHEKAYIT.cha_evrakno_seri = DateTime.Now.ToString("yy");

                    // The next sequence is the highest existing one for type 33 in this series
                    // plus one. When none exists, ISNULL yields 0, so the first document gets 1.
                    cmd.CommandText =
                        "select ISNULL(max(cha_evrakno_sira),0)+ 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=33 and cha_evrakno_seri=@evrakseri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@evrakseri", CHEKAYIT.cha_evrakno_seri);

                    CHEKAYIT.cha_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());

                    // The line number starts at -1 because every insert below increments it first,
                    // so the first line is 0.
                    CHEKAYIT.cha_satir_no = -1;
                    CHEKAYIT.cha_tarihi = detay.VirmanTarihi;
                    CHEKAYIT.cha_belge_tarih = detay.VirmanTarihi;
                    CHEKAYIT.cha_cinsi = 5; // CARI FIS
                    CHEKAYIT.cha_normal_Iade = 0;
                    CHEKAYIT.cha_cari_cins = 0;
                    CHEKAYIT.cha_d_kur = 1;
                    // The alternate-currency rate for the transfer date is looked up through the
                    // same command, inside the transaction. It is used later to compute
                    // fis_meblag1 for each voucher line.
                    CHEKAYIT.cha_altd_kur = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, CHEKAYIT.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    CHEKAYIT.cha_karsid_kur = 1;

                    #region Cari Hesap Kaydi
                    var kayitlar = new List<VirmanKayit>();
                    var eslemeler = new List<Esleme>();
                    foreach (var item in dsvirman.GroupBy(x=>x.ProjeKodu))
                    {
                        CHEKAYIT.cha_satir_no += 1;
                        CHEKAYIT.cha_tip = 0;
                        CHEKAYIT.cha_kod = "340.02.M01";
                        CHEKAYIT.cha_projekodu = item.Key;
                        // The total is recomputed from the whole input for this key, which equals
                        // the sum over the group itself.
                        CHEKAYIT.cha_meblag = dsvirman.Where(x => x.ProjeKodu == item.Key).Sum(x => x.Tutar);
                        CHEKAYIT.cha_RECid_DBCno = o.GetRandomRECidRECno();
                        CHEKAYIT.cha_Guid = Guid.NewGuid();
                        // Insert reports failure through Basarili. The transaction is rolled back
                        // before returning, and the message is prefixed so the caller can tell
                        // which stage failed.
                        dr = CHEKAYIT.Insert(cmd, o);
                        if (dr.Basarili == false)
                        {
                            tran.Rollback();
                            dr.Sonuc = "Cari Hareket Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + dr.Sonuc;
                            return dr;
                        }
                        // Every inserted line is recorded in insert order, so the voucher section
                        // below can mirror it one line for one line. Borc decides the sign there.
                        kayitlar.Add(new VirmanKayit { Aciklama = CHEKAYIT.cha_aciklama, Borc = true, CariKod = CHEKAYIT.cha_kod, ProjeKodu = CHEKAYIT.cha_projekodu, Tutar = CHEKAYIT.cha_meblag, VirmanGuid = CHEKAYIT.cha_Guid });

                        // Each input row becomes its own line, and its new Guid is paired with the
                        // row's ChaGuid. The matching section at the end consumes these pairs.
                        foreach (var dr2 in dsvirman.Where(x=>x.ProjeKodu == item.Key))
                        {
                            CHEKAYIT.cha_satir_no += 1;
                            CHEKAYIT.cha_tip = 1;
                            CHEKAYIT.cha_belge_tarih = detay.VirmanTarihi;
                            CHEKAYIT.cha_aciklama = detay.VirmanAciklama;
                            CHEKAYIT.cha_projekodu = item.Key;
                            CHEKAYIT.cha_kod = dr2.CariKod;
                            CHEKAYIT.cha_meblag = dr2.Tutar;
                            CHEKAYIT.cha_RECid_DBCno = o.GetRandomRECidRECno();
                            CHEKAYIT.cha_Guid = Guid.NewGuid();
                            dr = CHEKAYIT.Insert(cmd, o);
                            if (dr.Basarili == false)
                            {
                                tran.Rollback();
                                dr.Sonuc = "Cari Hareket Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + dr.Sonuc;
                                return dr;
                            }
                            kayitlar.Add(new VirmanKayit { Aciklama = CHEKAYIT.cha_aciklama, Borc = false, CariKod = CHEKAYIT.cha_kod, ProjeKodu = CHEKAYIT.cha_projekodu, Tutar = CHEKAYIT.cha_meblag, VirmanGuid = CHEKAYIT.cha_Guid });

                            // The pair keeps the row's own amount and account code, which become
                            // the matched amount and account of the matching record.
                            eslemeler.Add(new Esleme { ChaGuid = dr2.ChaGuid, VirmanGuid = CHEKAYIT.cha_Guid, Tutar = dr2.Tutar, ChaKod = dr2.CariKod });
                        }

                        
                    }
                    #endregion
                    #endregion

                    #region MUHASEBE_FISLERI_MDL kaydı

                    MUHASEBE_FISLERI_MDL mduhfis = new MUHASEBE_FISLERI_MDL();
                    MUHASEBE_FISLERI dmduhfis = new MUHASEBE_FISLERI(); // kayıt modeli

                    CARI_HESAPLAR dcarhes = new CARI_HESAPLAR();

                    // The voucher sequence is counted per date and fiscal year. Both come from
                    // cha_belge_tarih, which equals detay.VirmanTarihi at this point.
                    cmd.CommandText = "SELECT ISNULL(MAX(fis_sira_no),0) + 1 from MUHASEBE_FISLERI with(nolock) where fis_tarih=@fis_tarih and fis_maliyil=@fis_maliyil";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@fis_tarih", CHEKAYIT.cha_belge_tarih);
                    cmd.Parameters.AddWithValue("@fis_maliyil", CHEKAYIT.cha_belge_tarih.Year);
                    int fissirano = Tools.Tamsayi(cmd.ExecuteScalar());

                    // The journal number comes from Yevmiyeno using the new sequence, date, year
                    // and firm number, and runs on the same command, inside the transaction.
                    int yevdeg = mduhfis.Yevmiyeno(cmd, fissirano, CHEKAYIT.cha_belge_tarih, CHEKAYIT.cha_belge_tarih.Year, CHEKAYIT.cha_firmano);

                    dmduhfis.Temizle();
                    dmduhfis.fis_fileid = 2;
                    dmduhfis.fis_create_user = o.session.erp.erpuserno;
                    dmduhfis.fis_create_date = DateTime.Now;
                    dmduhfis.fis_lastup_user = o.session.erp.erpuserno;
                    dmduhfis.fis_lastup_date = DateTime.Now;
                    dmduhfis.fis_special1 = "RCBT";
                    dmduhfis.fis_special2 = "";
                    dmduhfis.fis_special3 = "";
                    dmduhfis.fis_maliyil = CHEKAYIT.cha_belge_tarih.Year;
                    dmduhfis.fis_tarih = detay.VirmanTarihi;
                    // The line number starts at -1 so that the first increment in the loop gives
                    // 0, just as for the movement lines.
                    dmduhfis.fis_satir_no = -1;
                    dmduhfis.fis_yevmiye_no = yevdeg;
                    dmduhfis.fis_ticari_tip = 2;
                    dmduhfis.fis_sira_no = fissirano;
                    dmduhfis.fis_ticari_evraktip = CHEKAYIT.cha_evrak_tip;
                    dmduhfis.fis_tic_belgeno = CHEKAYIT.cha_belge_no;
                    dmduhfis.fis_tic_belgetarihi = detay.VirmanTarihi;
                    dmduhfis.fis_tic_evrak_seri = CHEKAYIT.cha_evrakno_seri;
                    dmduhfis.fis_tic_evrak_sira = CHEKAYIT.cha_evrakno_sira;
                    dmduhfis.fis_aciklama1 = CHEKAYIT.cha_aciklama;

                    // One voucher line is written per recorded movement line, in the same order.
                    // Group lines are positive and row lines negated, so each group sums to zero.
                    // In the earlier example: 150, -100, -50, 20, -20.
                    foreach (var item in kayitlar)
                    {
                        dmduhfis.fis_satir_no += 1;
                        dmduhfis.fis_hesap_kod = item.CariKod;
                        dmduhfis.fis_proje_kodu = item.ProjeKodu;
                        if (item.Borc)
                            dmduhfis.fis_meblag0 = item.Tutar;
                        else
                            dmduhfis.fis_meblag0 = item.Tutar * -1;
                        // The description is rebuilt for each line from document number, date as
                        // dd.MM.yyyy, the movement description and the account title, separated by
                        // slashes.
                        dmduhfis.fis_aciklama1 =
                                "Gn.Vir.Dek. : " +
                                CHEKAYIT.cha_belge_no +
                                "/" +
                                dmduhfis.fis_tarih.ToString("dd.MM.yyyy") +
                                "/" +
                                CHEKAYIT.cha_aciklama +
                                "/" +
                                dcarhes.cari_unvan1.ToString();
                        // Converts the amount into the alternate currency, rounded to two places.
                        // Example: 150 at a rate of 30 gives 5.00.
                        dmduhfis.fis_meblag1 = Math.Round(dmduhfis.fis_meblag0 / CHEKAYIT.cha_altd_kur, 2);
                        dmduhfis.fis_meblag2 = dmduhfis.fis_meblag0;
                        dmduhfis.fis_RECid_RECno = o.GetRandomRECidRECno();
                        dmduhfis.fis_Guid = Guid.NewGuid();
                        // Links each voucher line to the movement line it mirrors through that
                        // line's Guid.
                        dmduhfis.fis_ticari_uid = item.VirmanGuid;

                        dr = dmduhfis.Insert(cmd, o);
                        if (dr.Basarili == false)
                        {
                            tran.Rollback();
                            dr.Sonuc = "Muhasebe Fişi Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + dr.Sonuc;
                            return dr;
                        }
                    }
                    #endregion

                    #region Muhasebe Fis Satır Cari Hareket Kayıt Fiş Sıra Numaraları Update Et
                    // Runs after the voucher sequence is known and writes the voucher date and
                    // sequence onto every movement line of this document, matched by series,
                    // sequence and type 33.
                    cmd.CommandText =
                        "Update CARI_HESAP_HAREKETLERI set cha_fis_tarih = @tarih, cha_fis_sirano = @fisno where cha_evrakno_seri=@seri and cha_evrakno_sira=@sira and cha_evrak_tip=@tip";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tarih", CHEKAYIT.cha_belge_tarih);
                    cmd.Parameters.AddWithValue("@fisno", fissirano);
                    cmd.Parameters.AddWithValue("@seri", CHEKAYIT.cha_evrakno_seri);
                    cmd.Parameters.AddWithValue("@sira", CHEKAYIT.cha_evrakno_sira);
                    cmd.Parameters.AddWithValue("@tip", 33);
                    // This update has its own catch, so a failure rolls back and returns the
                    // exception text without reaching the outer handler.
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        tran.Rollback();
                        dr.Basarili = false;
                        dr.Sonuc = exc.ToString();
                        return dr;

                    }

                    #endregion

                    #region Muhasebe_fis_detaylari
                    var MUFISD = new MUHASEBE_FIS_DETAYLARI();
                    // Removes any existing detail rows for this document before the single insert
                    // below, so that rerunning the statement leaves exactly one row.
                    cmd.CommandText = "DELETE FROM MUHASEBE_FIS_DETAYLARI where mfd_evraktip = @tip and mfd_ticari_tip = 2 and mfd_evrak_seri = @seri and mfd_evrak_sira = @sira ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tip", 0);
                    cmd.Parameters.AddWithValue("@seri", CHEKAYIT.cha_evrakno_seri);
                    cmd.Parameters.AddWithValue("@sira", CHEKAYIT.cha_evrakno_sira);
                    cmd.ExecuteNonQuery();

                    MUFISD.Temizle();
                    MUFISD.mfd_create_date = DateTime.Now;
                    MUFISD.mfd_create_user = o.session.erp.erpuserno;
                    MUFISD.mfd_lastup_date = DateTime.Now;
                    MUFISD.mfd_lastup_user = o.session.erp.erpuserno;
                    MUFISD.mfd_fileid = 243;       // Tablo fileid si
                    MUFISD.mfd_ticari_tip = 2;
                    MUFISD.mfd_evraktip = 33;      // Cari Hareket fiş tipi
                    MUFISD.mfd_evrak_seri = CHEKAYIT.cha_evrakno_seri;
                    MUFISD.mfd_evrak_sira = CHEKAYIT.cha_evrakno_sira;
                    MUFISD.mfd_cariunvan = dcarhes.cari_unvan1;
                    MUFISD.mfd_carivergidaireadi = dcarhes.cari_vdaire_adi;
                    MUFISD.mfd_carivergidaireno = dcarhes.cari_vdaire_no;
                    MUFISD.mfd_bsbakonututar = 0;
                    MUFISD.mfd_bsbatabii = 0;
                    MUFISD.mfd_cariulkekodno = "";
                    MUFISD.mfd_belgetarihi = CHEKAYIT.cha_belge_tarih; // CARI_HESAP_HAREKETLERI.cha_belge_tarih
                    MUFISD.mfd_tutarnereden = 0;
                    MUFISD.mfd_caritipi = 0;
                    MUFISD.mfd_carikodu = dcarhes.cari_kod;
                    MUFISD.mfd_carimuhkodu = dcarhes.cari_muh_kod;
                    MUFISD.mfd_belgeno = CHEKAYIT.cha_belge_no;
                    MUFISD.mfd_kdvtutar = 0;
                    MUFISD.mfd_aciklama = CHEKAYIT.cha_aciklama;
                    MUFISD.mfd_caritutar = 0;
                    MUFISD.mfd_digerevrakadi = "Genel amaçlı virman dekontu";
                    MUFISD.mfd_kisaevraktipi = 5;
                    MUFISD.mfd_e_belgemi = false;
                    MUFISD.mfd_evrak_baglantisi = 1;
                    MUFISD.mfd_RECid_RECno = o.GetRandomRECidRECno();
                    MUFISD.mfd_Guid = Guid.NewGuid();

                    // On failure the Insert message is returned as it is, without a stage prefix.
                    dr = MUFISD.Insert(cmd, o);
                    if (dr.Basarili == false)
                    {
                        tran.Rollback();
                        dr.Basarili = false;
                        return dr;

                    }
                    #endregion

                    #region Cari Hesap Hareket Borç Alacak Eşleme
                    // One matching record is reused for every pair, and only its per-pair fields
                    // change inside the loop.
                    CARI_HAREKET_BORC_ALACAK_ESLEME DCHAREKET = new CARI_HAREKET_BORC_ALACAK_ESLEME();

                    DCHAREKET.Temizle();
                    DCHAREKET.chk_fileid = 74;
                    DCHAREKET.chk_create_date = DateTime.Now;
                    DCHAREKET.chk_create_user = o.session.erp.erpuserno;
                    DCHAREKET.chk_lastup_date = DateTime.Now;
                    DCHAREKET.chk_lastup_user = o.session.erp.erpuserno;
                    DCHAREKET.chk_special1 = "RCBT";

                    foreach (var item in eslemeler)
                    {
                        // Reads the original movement's due date, through fn_OpVadeTarih, and its
                        // amount, by the Guid the input row carried.
                        cmd.CommandText =
                            "SELECT dbo.fn_OpVadeTarih(cha_vade,cha_tarihi) as vade,cha_meblag FROM CARI_HESAP_HAREKETLERI with(nolock) where cha_Guid=@chaGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@chaGuid", item.ChaGuid);
                        var da2 = new SqlDataAdapter(cmd);
                        System.Data.DataTable dt2 = new System.Data.DataTable();
                        da2.Fill(dt2);
                        // A pair is only written when exactly one movement has that Guid. With
                        // zero rows, or with more than one, the pair is skipped and no error is
                        // raised.
                        if (dt2.Rows.Count == 1)
                        {
                            DCHAREKET.chk_ChKodu = item.ChaKod;  // Eşleşen borçlu fiş hareketindeki kod
                            DCHAREKET.chk_Borc_uid = item.ChaGuid;  // Eşleşen Fatura
                            DCHAREKET.chk_BorcVade = Tools.getdate(dt2.Rows[0]["vade"]).Date;
                            DCHAREKET.chk_OrjBorcTutar = Tools.getdeci(dt2.Rows[0]["cha_meblag"]);
                            DCHAREKET.chk_Alc_uid = item.VirmanGuid;
                            DCHAREKET.chk_Alacakvade = detay.VirmanTarihi;
                            // The matched amount is the input row's amount, while the original
                            // movement's full amount goes to chk_OrjBorcTutar.
                            DCHAREKET.chk_Tutar = item.Tutar;
                            DCHAREKET.chk_Aciklama1 = CHEKAYIT.cha_aciklama;
                            DCHAREKET.chk_RECid_RECno = o.GetRandomRECidRECno();
                            DCHAREKET.chk_Guid = Guid.NewGuid();

                            dr = DCHAREKET.Insert(cmd, o);
                            if (dr.Basarili == false)
                            {
                                tran.Rollback();
                                dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }
                        }

                    }
                    #endregion
                    // The commit happens only after every stage has succeeded; every earlier
                    // failure has already rolled back and returned.
                    tran.Commit();
                    dr.Basarili = true;
                }
                dr.Basarili = true;
                dr.Sonuc = Tools.tojson(dsvirman);
            }
            catch (Exception exc)
            {
                // Exceptions not handled above end up here after the using block has disposed the
                // connection. An uncommitted SqlTransaction is rolled back when its connection
                // closes.
                dr.Basarili = false;
                dr.Sonuc = exc.ToString();

            }
            return dr;
        }
        /// <summary>
        /// One pasted row. The Privivik fields and the keys come from the paste. ListeleLokal fills
        /// the account, document, date, term and error fields. The DisplayName and DisplayFormat
        /// attributes give the column captions and formats.
        /// </summary>
        public class Satir
        {
            public string Satici { get; set; }
            [DisplayName("Bölge Kodu")]
            public string BolgeKodu { get; set; }
            [DisplayName("Belge No")]
            public string BelgeNo { get; set; }
            [DisplayName("Açıklama")]
            public string Aciklama { get; set; }
            [DisplayName("Fatura Türü")]
            public string FaturaTuru { get; set; }
            [DisplayName("Blokeli Fatura")]
            public string OdemeBloke { get; set; }
            [DisplayName("Privivik Belge No")]
            public string PrivivikBelgeNo { get; set; }
            [DisplayName("Privivik Vade")]
            public int PrivivikVadeGunu { get; set; }
            [DisplayName("Privivik Belge Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime PrivivikBelgeTarihi { get; set; }
            [DisplayName("Privivik Kayıt Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime PrivivikKayitTarihi { get; set; }
            [DisplayName("Privivik Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal PrivivikTutar { get; set; }
            [DisplayName("Privivik Ödeme Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime PrivivikOdemeTarihi { get; set; }
            [DisplayName("Valtavo Belge Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime BelgeTarihi { get; set; }
            [DisplayName("Vade Günü")]
            public int VadeGunu { get; set; }
            [DisplayName("Valtavo Vade Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime VadeTarihi { get { return BelgeTarihi.AddDays(VadeGunu); } }
            [DisplayName("Valtavo Vade Farkı")]
            public int VadeFarki { get { return (PrivivikOdemeTarihi - VadeTarihi).Days; } }
            [DisplayName("Cari Kod")]
            public string CariKod { get; set; }
            [DisplayName("Cari Unvan")]
            public string CariUnvan { get; set; }
            [DisplayName("Fatura Bulundu")]
            public bool FaturaBulundu { get; set; }
            [DisplayName("Hatalı")]
            public bool Hatali { get; set; }
            [DisplayName("Hata Mesajı")]
            public string HataMesaji { get; set; }
            [DisplayName("Evrak Seri")]
            public string EvrakSeri { get; set; }
            [DisplayName("Evrak Sıra")]
            public int EvrakSira { get; set; }
            [DisplayName("Şirket Kodu Para Birimi Anahtarı")]
            public string SirketParaBirimiAnahtari { get; set; }
            [DisplayName("Belge Para Birimi Değeri")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal BelgeParaBirimiDegeri { get; set; }
            [DisplayName("Belge Para Birimi Anahtarı")]
            public string BelgeParaBirimiAnahtari { get; set; }
        }
        /// <summary>
        /// One invoice line from the stored procedure, filled by matching column names to property
        /// names. ListeleLokal sets Hatali and HataMesaji.
        /// </summary>
        public class CariHareket
        {
            public string CariKod { get; set; }
            public string CariUnvan { get; set; }
            public string BolgeKodu { get; set; }
            public string BelgeNo { get; set; }
            public DateTime BelgeTarihi { get; set; }
            public int VadeGun { get; set; }
            public DateTime VadeTarihi { get; set; }
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public string SthEvrakTip { get; set; }
            public string SthNormalIade { get; set; }
            public string SthEvrakSeri { get; set; }
            public int SthEvrakSira { get; set; }
            public string SthBelgeNo { get; set; }
            public string ProjeKodu { get; set; }
            public string SthProjeIsmi { get; set; }
            public string StokKodu { get; set; }
            public string StokIsmi { get; set; }
            public int SthVadeGunu { get; set; }
            public string SthSrmMerkezi { get; set; }
            public decimal ProjeAvansTutari { get; set; }
            public int SthSatirNo { get; set; }
            public decimal Tutar { get; set; }
            public Guid SthGuid { get; set; }
            public Guid ChaGuid { get; set; }
            [DisplayName("Hatalı")]
            public bool Hatali { get; set; }
            [DisplayName("Hata Mesajı")]
            public string HataMesaji { get; set; }
        }
        /// <summary>
        /// One row to post. ChaGuid names the existing movement it is matched against, ProjeKodu
        /// decides its group, and Tutar is both its line amount and its matched amount.
        /// </summary>
        public class AvansSatir
        {
            public Guid ChaGuid { get; set; }
            public string BolgeKodu { get; set; }
            public string CariKod { get; set; }
            public string BelgeNo { get; set; }
            public string ProjeKodu { get; set; }
            public decimal Tutar { get; set; }
        }
        /// <summary>
        /// Records each inserted movement line so that the accounting voucher can mirror it. Borc
        /// is true only for the group total lines, which keep a positive sign.
        /// </summary>
        public class VirmanKayit
        {
            public Guid VirmanGuid { get; set; }
            public decimal Tutar { get; set; }
            public string ProjeKodu { get; set; }
            public string CariKod { get; set; }
            public string Aciklama { get; set; }
            public bool Borc { get; set; }
        }
        /// <summary>
        /// Pairs an existing movement (ChaGuid) with the new row line (VirmanGuid) and carries the
        /// amount and account code into the matching record.
        /// </summary>
        public class Esleme
        {
            public string ChaKod { get; set; }
            public Guid ChaGuid { get; set; }
            public Guid VirmanGuid { get; set; }
            public decimal Tutar { get; set; }
        }
        /// <summary>
        /// VirmanTarihi dates the movement lines, the voucher and the credit due date, and
        /// VirmanAciklama becomes the description of the row lines.
        /// </summary>
        public class VirmanDetay
        {
            public DateTime VirmanTarihi { get; set; }
            public string VirmanAciklama { get; set; }
        }
    }
}
