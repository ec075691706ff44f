/*
 * Links an external merchant and wallet feed to accounts and movements in an ERP database, and
 * writes an audit row for each call. Each public operation reads the session flag localdencalis:
 * when it is true, the matching Lokal method runs SQL directly; otherwise the arguments are sent
 * as JSON to a remote endpoint under session.apipath. Every Lokal method opens its own connection,
 * switches it to the ERP database named in the session and turns the command timeout off. The
 * write methods record the call in REEL_OBDEVIA_ENTEGRASYON, do their work inside one
 * SqlTransaction and report through a DefaultReturn whose Basarili flag and Sonuc or data field
 * carry the outcome. CreateWalletOrderLokal depends on the 340 link row that
 * AddCreateAccount340Lokal inserts, so for a merchant the account step has to run before any
 * wallet order.
 */
using Newtonsoft.Json;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static ZallaNix.OrtakTanimlar.StaticClasses;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_ObdeVia : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// The session, under the name these methods read it by.
        /// </summary>
        private TeldaRia.Utilities.Oturum provider => o;
        /// <summary>
        /// 340 Cari Ekleme İşlemi
        /// </summary>
        /// <param name="merchantId">Cari Hesap Disyazılım Id</param>
        public TeldaRia.DefaultReturn AddCreateAccount340Lokal(string merchantId)
        {
            // drHandle is the only result object. The inserts at 127 and 154 replace it, so every
            // exit that follows an insert sets Sonuc and Basarili again. On success Sonuc holds
            // the JSON of the linked account codes. On failure Basarili is false and Sonuc holds a
            // message or exception text.
            TeldaRia.DefaultReturn drHandle = new TeldaRia.DefaultReturn();
            try
            {
                // The using block disposes the connection on every exit, including the early
                // returns. ChangeDatabase points all unqualified table names below at the ERP
                // database. A CommandTimeout of 0 lets each statement run without a time limit.
                using (SqlConnection hbrMaster = new SqlConnection(provider.connectionstring))
                {
                    hbrMaster.Open();
                    SqlCommand cmd = hbrMaster.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(provider.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // _CARI first receives the card behind the 320 link and is then inserted again
                    // under a 340 code. _CARIADR carries the copied address.
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR _CARI = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI _CARIADR = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                    WelmeVia.MIKRO.Ortak.CARI_PERSONEL_TANIMLARI _CARIPER = new WelmeVia.MIKRO.Ortak.CARI_PERSONEL_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_YETKILILERI _CARIYET = new WelmeVia.MIKRO.Ortak.CARI_HESAP_YETKILILERI();
                    WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI _MUH = new WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI();

                    // Both REEL objects share the one cmd used for every statement in this method.
                    // For that reason each step resets CommandText and clears Parameters before
                    // running.
                    DalleDex.SatisYonetimi.Kartlar.REEL_CARI_HESAPLAR _REELCARI = new DalleDex.SatisYonetimi.Kartlar.REEL_CARI_HESAPLAR(cmd);
                    ZallaNix.MIKRO.MDL.CARI_HESAP_ADRESLERI_MDL _CARIADRMDL = new MIKRO.MDL.CARI_HESAP_ADRESLERI_MDL();
                    DalleDex.Entegrasyon.REEL_OBDEVIA_ENTEGRASYON _ENTEGRASYON = new DalleDex.Entegrasyon.REEL_OBDEVIA_ENTEGRASYON(cmd);

                    // Temizle resets the log object, then the method name and the raw merchantId
                    // are recorded. The insert runs before the transaction begins, so the log row
                    // stays in place when later steps are rolled back.
                    _ENTEGRASYON.Temizle();
                    _ENTEGRASYON.CreatedDate = DateTime.Now;
                    _ENTEGRASYON.ent_metot = "AddCreateAccount340";
                    _ENTEGRASYON.ent_icerik = Tools.getstring(merchantId);
                    var sonuc = _ENTEGRASYON.Insert(cmd);

                    #region Logat

                    // The Sonuc of the log insert is used as the new row's Id. Reading that row
                    // back loads it into _ENTEGRASYON, so the Update calls on each exit path act
                    // on this same row.
                    cmd.CommandText = "select * from REEL_OBDEVIA_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", sonuc.Sonuc);
                    _ENTEGRASYON.ReadData(cmd);

                    #endregion

                    // The transaction starts only after the log row exists. cmd.Transaction has to
                    // be set because SqlCommand refuses to run on a connection with a pending
                    // local transaction unless the command is enlisted in it.
                    SqlTransaction mysqlTrans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = mysqlTrans;
                    // These three codes feed the JSON result at 194. Any of them that is never
                    // found stays an empty string.
                    string c120kod = ""; string c320kod = ""; string c340kod = "";
                    try
                    {


                        // Duplicate guard: if the merchant already has a link whose code starts
                        // with 340, nothing is created and the call ends here with a failure. TOP
                        // 1 means only the first match is read when several rows fit.
                        cmd.CommandText = "select  TOP 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id= @ch_disyazilim_id and ch_carikod like '340%'";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ch_disyazilim_id", Tools.getstring(merchantId));
                        // ReadData returns true when a row was found and loads that row into
                        // _REELCARI's fields. Later lookups reuse the same object and overwrite
                        // those fields.
                        if (_REELCARI.ReadData(cmd))
                        {
                            mysqlTrans.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = drHandle.Sonuc + " Cari Hesap Kayıtli";
                            _ENTEGRASYON.Update(cmd);
                            drHandle.Sonuc = Tools.getstring(_REELCARI.ch_carikod) + " Cari Hesap Kayıtli.";
                            drHandle.Basarili = false;
                            return drHandle;
                        }

                        // A 120-prefixed link is required. Its code is kept because the address
                        // copy at 142 reads the address from the 120 account.
                        cmd.CommandText = "select  TOP 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id= @ch_disyazilim_id and ch_carikod like '120%'";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ch_disyazilim_id", Tools.getstring(merchantId));
                        if (_REELCARI.ReadData(cmd))
                        {
                            c120kod = Tools.getstring(_REELCARI.ch_carikod);
                        }
                        else
                        {
                            mysqlTrans.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = drHandle.Sonuc + " Cari Hesap Tanımlı Degil";
                            _ENTEGRASYON.Update(cmd);
                            // When nothing is found, ch_carikod still holds whatever _REELCARI
                            // held before this read.
                            drHandle.Sonuc = Tools.getstring(_REELCARI.ch_carikod) + " Cari Hesap Tanımlı Degil.";
                            drHandle.Basarili = false;
                            return drHandle;
                        }


                        // The 320 link is looked up with no separate exit when it is missing. In
                        // that case c320kod stays empty, and whether the call goes on depends on
                        // the card read at 107.
                        cmd.CommandText = "select  TOP 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id= @ch_disyazilim_id and ch_carikod like '320%'";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ch_disyazilim_id", Tools.getstring(merchantId));
                        if (_REELCARI.ReadData(cmd))
                        {
                            c320kod = Tools.getstring(_REELCARI.ch_carikod);
                        }

                        // This loads the full ERP card for the 320 code, using the ERP version
                        // from the session. The loaded card is the template for the new 340 card,
                        // so every field not overwritten below is copied from it.
                        if (_CARI.ReadData(cmd, c320kod, provider.session.erp.erpversiyon).Basarili == false)
                        {
                            mysqlTrans.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = drHandle.Sonuc + "Cari Kodu Hesap Bulunamadı";
                            _ENTEGRASYON.Update(cmd);
                            drHandle.Sonuc = "Cari Hesap Bulunamadı.";
                            drHandle.Basarili = false;
                            return drHandle;
                        }

                        // The new code keeps everything after the first three characters and puts
                        // "340" in front. For "320.01.123" (length 10), Substring(3, 7) gives
                        // ".01.123", so the result is "340.01.123". A code shorter than three
                        // characters makes Substring throw, and the catch at 186 rolls back.
                        _CARI.cari_kod = "340" + Tools.getstring(_CARI.cari_kod.Substring(3, Tools.Tamsayi(_CARI.cari_kod.Length) - 3));
                        // The copied card gets a fixed accounting code, link type 0 and fresh
                        // create and update stamps from the session's ERP user number. A new Guid
                        // keeps it a separate record from the 320 card it was copied from.
                        _CARI.cari_muh_kod = "340.01.001";
                        _CARI.cari_baglanti_tipi = 0;
                        _CARI.cari_create_date = DateTime.Now;
                        _CARI.cari_lastup_date = DateTime.Now;
                        _CARI.cari_create_user = provider.session.erp.erpuserno;
                        _CARI.cari_lastup_user = provider.session.erp.erpuserno;
                        _CARI.cari_Guid = Guid.NewGuid();

                        // The card insert runs through cmd, so it is part of the open transaction.
                        // Its result replaces drHandle and is checked just below.
                        drHandle = _CARI.Insert(cmd, provider);



                        if (drHandle.Basarili == false)
                        {
                            mysqlTrans.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = drHandle.Sonuc + "340 Cari  Kayıt Yapılamadı.";
                            _ENTEGRASYON.Update(cmd);
                            drHandle.Sonuc = "340 Cari  Kayıt Yapılamadı.";
                            drHandle.Basarili = false;
                            return drHandle;
                        }

                        // Address number 1 of the 120 account is the address that gets copied. If
                        // that account has no such address, ReadData fails and the copy is skipped
                        // without ending the call.
                        cmd.CommandText = "SELECT top 1 * FROM CARI_HESAP_ADRESLERI WITH (NOLOCK) WHERE adr_adres_no=1  and adr_cari_kod=@Cari ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Cari", c120kod);
                        if (_CARIADR.ReadData(cmd, provider.session.erp.erpversiyon).Basarili)
                        {/*Müstehsil olarak 340 cari kayıt edilince master adres bilgileri gelmiyor bu yüzden aşağıdaki kodlar eklendi.*/

                            // Only the account code, the last-update stamps and the Guid change.
                            // Every other address field keeps the 120 account's values.
                            _CARIADR.adr_cari_kod = _CARI.cari_kod;

                            _CARIADR.adr_lastup_date = DateTime.Now;
                            _CARIADR.adr_lastup_user = provider.session.erp.erpuserno;
                            _CARIADR.adr_Guid = Guid.NewGuid();

                            // The address insert also runs inside the transaction. If it fails,
                            // the card inserted at 127 is rolled back as well.
                            drHandle = _CARIADR.Insert(cmd, provider);

                            if (drHandle.Basarili == false)
                            {
                                mysqlTrans.Rollback();
                                _ENTEGRASYON.ent_Basarili = false;
                                _ENTEGRASYON.ent_sonuc = drHandle.Sonuc + "340 Cari Adres  Kayıt Yapılamadı.";
                                _ENTEGRASYON.Update(cmd);
                                drHandle.Sonuc = "340 Cari Adres  Kayıt Yapılamadı.";
                                drHandle.Basarili = false;
                                return drHandle;
                            }
                        }


                        // Temizle clears the earlier lookup results before the new link row is
                        // built. This 340 link is the row that the guard at 66 and
                        // CreateWalletOrderLokal's lookup at 279 search for.
                        _REELCARI.Temizle();
                        _REELCARI.ch_carikod = _CARI.cari_kod;
                        _REELCARI.ch_createdate = DateTime.Now;
                        _REELCARI.ch_lastupuser = provider.session.erp.erpuserno;
                        _REELCARI.ch_createuser = provider.session.erp.erpuserno;
                        _REELCARI.ch_lastupdate = DateTime.Now;
                        // The merchant id is stored through Tools.Tamsayi, while the lookups pass
                        // it as a string parameter. ch_guid repeats the card's Guid, which ties
                        // the link row to the ERP card.
                        _REELCARI.ch_disyazilim_id = Tools.Tamsayi(merchantId);
                        _REELCARI.ch_guid = _CARI.cari_Guid;
                        _REELCARI.Insert(cmd);
                        c340kod = _CARI.cari_kod;
                        // Commit comes after all inserts. The success flag on the log row is
                        // written only after the commit, so a logged success always stands for
                        // committed data.
                        mysqlTrans.Commit();

                        _ENTEGRASYON.ent_Basarili = true;
                        _ENTEGRASYON.Update(cmd);
                    }
                    catch (Exception e)
                    {
                        // Any exception inside the transaction lands here, for example from
                        // Substring at 118. The changes are rolled back and the exception text
                        // plus "Genel" is saved on the log row.
                        mysqlTrans.Rollback();
                        _ENTEGRASYON.ent_Basarili = false;
                        _ENTEGRASYON.ent_sonuc = Tools.getstring(e) + "Genel";
                        _ENTEGRASYON.Update(cmd);
                        drHandle.Sonuc = Tools.getstring(e);
                        drHandle.Basarili = false;
                        return drHandle;
                    }
                    // This code is reached only when the transaction block finished without
                    // returning. The result bundles the 120, 320 and new 340 codes with the
                    // merchant id and serializes them to JSON in Sonuc.
                    CurrentAccountList _DATA = new CurrentAccountList();
                    _DATA.CurrentAccount120 = c120kod;
                    _DATA.CurrentAccount320 = c320kod;
                    _DATA.CurrentAccount340 = c340kod;
                    _DATA.merchantId = Tools.getstring(merchantId);
                    drHandle.Sonuc = Tools.tojson(_DATA);
                    drHandle.Basarili = true;
                }

            }
            catch (Exception ex)
            {
                // The outer catch handles failures before the transaction exists, such as opening
                // the connection, switching the database or inserting the log row. No log row is
                // updated for these.
                drHandle.Basarili = false;
                drHandle.Sonuc = ex.ToString();
            }
            return drHandle;
        }

        #region CreateWalletOrder

        /// <summary>
        /// Cüzdan Fatura İşlemi
        /// </summary>
        /// <param name="_Wallet"></param>
        public TeldaRia.DefaultReturn CreateWalletOrder(Wallet _Wallet)
        {
            // When localdencalis is false, the wallet is serialized to one JSON string and passed
            // as the only item in the parameter list. The remote call goes to the
            // CreateWalletOrder endpoint through GetApiSonuc2, with the session and this type's
            // name. Either way the caller gets a DefaultReturn.
            TeldaRia.DefaultReturn drHandle = new TeldaRia.DefaultReturn();
            if (Tools.getbool(provider.session.localdencalis))
            {
                drHandle = CreateWalletOrderLokal(_Wallet);
            }
            else
            {
                var param = new List<string>();
                param.Add(Tools.tojson(_Wallet));
                drHandle = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/CreateWalletOrder", param, session, GetType().ToString());
            }
            return drHandle;
        }
        /// <summary>
        /// Cüzdan Fatura İşlemi Lokal
        /// </summary>
        /// <param name="_Wallet">Cüzdan Bilgileri</param>
        public TeldaRia.DefaultReturn CreateWalletOrderLokal(Wallet _Wallet)
        {
            // Posts a two-line offsetting movement between a merchant's 120 and 340 accounts and
            // returns the 340 balance. Iade selects the direction.
            TeldaRia.DefaultReturn drHandle = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection hbrMaster = new SqlConnection(provider.connectionstring))
                {
                    hbrMaster.Open();
                    SqlCommand cmd = hbrMaster.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(provider.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR _CARI = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI _CARIADR = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                    WelmeVia.MIKRO.Ortak.CARI_PERSONEL_TANIMLARI _CARIPER = new WelmeVia.MIKRO.Ortak.CARI_PERSONEL_TANIMLARI();
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_YETKILILERI _CARIYET = new WelmeVia.MIKRO.Ortak.CARI_HESAP_YETKILILERI();
                    WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI _MUH = new WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI();
                    DalleDex.SatisYonetimi.Kartlar.REEL_CARI_HESAPLAR _REELCARI = new DalleDex.SatisYonetimi.Kartlar.REEL_CARI_HESAPLAR(cmd);
                    // _CARIHRK is reused for both lines of the movement, so the second line starts
                    // from the first line's field values.
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_HAREKETLERI _CARIHRK = new WelmeVia.MIKRO.Ortak.CARI_HESAP_HAREKETLERI();
                    ZallaNix.MIKRO.MDL.CARI_HESAP_ADRESLERI_MDL _CARIADRMDL = new MIKRO.MDL.CARI_HESAP_ADRESLERI_MDL();
                    DalleDex.Entegrasyon.REEL_OBDEVIA_ENTEGRASYON _ENTEGRASYON = new DalleDex.Entegrasyon.REEL_OBDEVIA_ENTEGRASYON(cmd);

                    // The log row records the whole wallet as JSON. As in
                    // AddCreateAccount340Lokal, it is inserted and read back before the
                    // transaction so that it survives a rollback.
                    _ENTEGRASYON.Temizle();
                    _ENTEGRASYON.CreatedDate = DateTime.Now;
                    _ENTEGRASYON.ent_metot = "CreateWalletOrder";
                    _ENTEGRASYON.ent_icerik = Tools.tojson(_Wallet);
                    var sonuc = _ENTEGRASYON.Insert(cmd);

                    #region Logat

                    cmd.CommandText = "select * from REEL_OBDEVIA_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", sonuc.Sonuc);
                    _ENTEGRASYON.ReadData(cmd);

                    #endregion

                    // The document number query, both inserts and the balance query all run inside
                    // this transaction, so the balance they return includes the two new lines.
                    SqlTransaction mysqlTrans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = mysqlTrans;
                    string c340kod = "";
                    try
                    {

                        // The 340 link has to exist first. It is created by
                        // AddCreateAccount340Lokal. Without it the call fails with the merchant id
                        // in the message.
                        cmd.CommandText = "select  TOP 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id= @ch_disyazilim_id and ch_carikod like '340%' ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ch_disyazilim_id", Tools.getstring(_Wallet.merchantId));
                        if (!_REELCARI.ReadData(cmd))
                        {
                            mysqlTrans.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = drHandle.Sonuc + " Cari Hesap Kayıtli Değil";
                            _ENTEGRASYON.Update(cmd);
                            drHandle.Sonuc = Tools.getstring(_Wallet.merchantId) + " Cari Hesap Kayıtli Değil.";
                            drHandle.Basarili = false;
                            return drHandle;
                        }

                        c340kod = Tools.getstring(_REELCARI.ch_carikod);


                        string c120kod = "";

                        // A 120 link is also required, because every movement moves an amount
                        // between the 120 and 340 accounts.
                        cmd.CommandText = "select  TOP 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id= @ch_disyazilim_id and ch_carikod like '120%'";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ch_disyazilim_id", Tools.getstring(_Wallet.merchantId));
                        if (_REELCARI.ReadData(cmd))
                        {
                            c120kod = Tools.getstring(_REELCARI.ch_carikod);
                        }
                        else
                        {
                            mysqlTrans.Rollback();
                            _ENTEGRASYON.ent_Basarili = false;
                            _ENTEGRASYON.ent_sonuc = drHandle.Sonuc + " Cari Hesap Tanımlı Degil";
                            _ENTEGRASYON.Update(cmd);
                            drHandle.Sonuc = Tools.getstring(_REELCARI.ch_carikod) + " Cari Hesap Tanımlı Degil.";
                            drHandle.Basarili = false;
                            return drHandle;
                        }

                        // Document numbers use the fixed series "REEL" and type 57. The query
                        // takes the highest existing number plus one, and isnull yields 1 when
                        // there are no rows: with 41 as the current maximum, the new number is 42.
                        // If the scalar call throws, the number falls back to 1.
                        var evrakseri = "REEL";
                        int evraksira = 0;
                        cmd.CommandText = "select isnull(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri=@seri   and cha_evrak_tip=@tip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", evrakseri);
                        cmd.Parameters.AddWithValue("@tip", 57);
                        try
                        {
                            evraksira = Tools.Tamsayi(cmd.ExecuteScalar());
                        }
                        catch (Exception)
                        {
                            evraksira = 1;
                        }

                        // A zero or negative amount ends the call with "Hatalı Tutar !".
                        // Tools.getdeci turns the Amount into a decimal before the comparison.
                        if (Tools.getdeci(_Wallet.Amount) <= 0)
                        {
                            drHandle.Basarili = false;
                            drHandle.Sonuc = "Hatalı Tutar !";
                            return drHandle;
                        }

                        // Iade true debits the 120 account and credits the 340 account. Otherwise
                        // the 340 account is debited and the 120 account credited. In both
                        // branches the two lines share the series, the number, today's date and
                        // the same amount, and satir_no 0 and 1 tell them apart.
                        if (Tools.getbool(_Wallet.Iade))
                        {
                            //Bakiye azaltılacak

                            //borç kaydı 120
                            _CARIHRK.Temizle();
                            // Dates come from DateTime.Now. cha_tarihi and cha_belge_tarih are cut
                            // to midnight with .Date, while the create and update stamps keep the
                            // time of day.
                            _CARIHRK.cha_create_date = DateTime.Now;
                            _CARIHRK.cha_create_user = provider.session.erp.erpuserno;
                            _CARIHRK.cha_lastup_date = DateTime.Now;
                            _CARIHRK.cha_lastup_user = provider.session.erp.erpuserno;
                            _CARIHRK.cha_evrak_tip = 57;
                            _CARIHRK.cha_tip = 0; //Borç
                            _CARIHRK.cha_cinsi = 5; //Mahsup
                            _CARIHRK.cha_tarihi = DateTime.Now.Date;
                            _CARIHRK.cha_evrakno_seri = Tools.getstring(evrakseri);
                            _CARIHRK.cha_evrakno_sira = Tools.Tamsayi(evraksira);
                            _CARIHRK.cha_satir_no = 0;
                            _CARIHRK.cha_adres_no = 1;
                            _CARIHRK.cha_belge_no = "";
                            _CARIHRK.cha_belge_tarih = DateTime.Now.Date;
                            _CARIHRK.cha_fileid = 51; //CARI_KART
                            _CARIHRK.cha_adres_no = 1;
                            _CARIHRK.cha_kod = c120kod;
                            // The refund branch prefixes the order id with "IADE-", so OrderId
                            // 1005 becomes "IADE-1005". The other branch stores the plain id.
                            _CARIHRK.cha_aciklama = "IADE-" + _Wallet.OrderId.ToString();
                            _CARIHRK.cha_satici_kodu = Tools.getstring(provider.session.kulanicitipikodu);
                            _CARIHRK.cha_special1 = "REEL";
                            // The alternate-currency rate is looked up by Tools.KurBul for the
                            // session's alternate currency on the movement date, using the
                            // session's rate mode. The two other rates are fixed at 1.
                            _CARIHRK.cha_altd_kur = Tools.KurBul(cmd, provider.session.erp.alternatifdoviz, _CARIHRK.cha_tarihi, Tools.Tamsayi(provider.session.erp.kurhesapsekli));
                            _CARIHRK.cha_karsid_kur = 1;
                            _CARIHRK.cha_d_kur = 1;
                            _CARIHRK.cha_meblag = Tools.getdeci(_Wallet.Amount);
                            // Each line gets its own value from provider.GetRandomRECidRECno and
                            // its own Guid. The second line assigns both again, so the two lines
                            // never share them.
                            _CARIHRK.cha_RECid_RECno = provider.GetRandomRECidRECno();
                            _CARIHRK.cha_Guid = Guid.NewGuid();

                            // A failed line insert rolls back everything done in the transaction
                            // and returns the insert's own message as Sonuc.
                            drHandle = _CARIHRK.Insert(cmd, provider); ;
                            if (drHandle.Basarili == false)
                            {
                                mysqlTrans.Rollback();
                                drHandle.Basarili = false;
                                return drHandle;
                            }
                            //alacak kaydı
                            _CARIHRK.cha_create_date = DateTime.Now;
                            _CARIHRK.cha_create_user = provider.session.erp.erpuserno;
                            _CARIHRK.cha_lastup_date = DateTime.Now;
                            _CARIHRK.cha_lastup_user = provider.session.erp.erpuserno;
                            _CARIHRK.cha_evrak_tip = 57;
                            // Temizle is not called for the credit line. Every field set for the
                            // debit line is assigned again, and the changes are cha_tip 1,
                            // cha_satir_no 1, the account code and fresh RECid and Guid values.
                            _CARIHRK.cha_tip = 1; //Alacak
                            _CARIHRK.cha_cinsi = 5; //Mahsup
                            _CARIHRK.cha_satir_no = 1;
                            _CARIHRK.cha_tarihi = DateTime.Now.Date;
                            _CARIHRK.cha_evrakno_seri = Tools.getstring(evrakseri);
                            _CARIHRK.cha_evrakno_sira = Tools.Tamsayi(evraksira);
                            _CARIHRK.cha_adres_no = 1;
                            _CARIHRK.cha_belge_no = "";
                            _CARIHRK.cha_aciklama = "IADE-" + _Wallet.OrderId.ToString();
                            _CARIHRK.cha_belge_tarih = DateTime.Now.Date;
                            _CARIHRK.cha_fileid = 51; //CARI_KART
                            _CARIHRK.cha_adres_no = 1;
                            _CARIHRK.cha_kod = Tools.getstring(c340kod);
                            _CARIHRK.cha_satici_kodu = Tools.getstring(provider.session.kulanicitipikodu);
                            _CARIHRK.cha_special1 = "REEL";
                            _CARIHRK.cha_altd_kur = Tools.KurBul(cmd, provider.session.erp.alternatifdoviz, _CARIHRK.cha_tarihi, Tools.Tamsayi(provider.session.erp.kurhesapsekli));
                            _CARIHRK.cha_karsid_kur = 1;
                            _CARIHRK.cha_d_kur = 1;
                            _CARIHRK.cha_meblag = Tools.getdeci(_Wallet.Amount);
                            _CARIHRK.cha_RECid_RECno = provider.GetRandomRECidRECno();
                            _CARIHRK.cha_Guid = Guid.NewGuid();

                            // If this second insert fails, the rollback also removes the first
                            // line, so a document is never left with only one line.
                            drHandle = _CARIHRK.Insert(cmd, provider); ;
                            if (drHandle.Basarili == false)
                            {
                                mysqlTrans.Rollback();
                                drHandle.Basarili = false;
                                return drHandle;
                            }
                        }
                        else
                        {
                            //Bakiye yükseltiliyor


                            //borç kaydı  340
                            _CARIHRK.Temizle();
                            // The top-up branch fills the same fields as the refund branch, in the
                            // same order. The differences are which account is debited and that
                            // the description has no "IADE-" prefix.
                            _CARIHRK.cha_create_date = DateTime.Now;
                            _CARIHRK.cha_create_user = provider.session.erp.erpuserno;
                            _CARIHRK.cha_lastup_date = DateTime.Now;
                            _CARIHRK.cha_lastup_user = provider.session.erp.erpuserno;
                            _CARIHRK.cha_evrak_tip = 57;
                            _CARIHRK.cha_tip = 0; //Borç
                            _CARIHRK.cha_cinsi = 5; //Mahsup
                            _CARIHRK.cha_tarihi = DateTime.Now.Date;
                            _CARIHRK.cha_evrakno_seri = Tools.getstring(evrakseri);
                            _CARIHRK.cha_evrakno_sira = Tools.Tamsayi(evraksira);
                            _CARIHRK.cha_satir_no = 0;
                            _CARIHRK.cha_adres_no = 1;
                            _CARIHRK.cha_belge_no = "";
                            _CARIHRK.cha_aciklama = _Wallet.OrderId.ToString();
                            _CARIHRK.cha_belge_tarih = DateTime.Now.Date;
                            _CARIHRK.cha_fileid = 51; //CARI_KART
                            _CARIHRK.cha_adres_no = 1;
                            _CARIHRK.cha_kod = c340kod;
                            _CARIHRK.cha_satici_kodu = Tools.getstring(provider.session.kulanicitipikodu);
                            _CARIHRK.cha_special1 = "REEL";
                            _CARIHRK.cha_altd_kur = Tools.KurBul(cmd, provider.session.erp.alternatifdoviz, _CARIHRK.cha_tarihi, Tools.Tamsayi(provider.session.erp.kurhesapsekli));
                            _CARIHRK.cha_karsid_kur = 1;
                            _CARIHRK.cha_d_kur = 1;
                            _CARIHRK.cha_meblag = Tools.getdeci(_Wallet.Amount);
                            _CARIHRK.cha_RECid_RECno = provider.GetRandomRECidRECno();
                            _CARIHRK.cha_Guid = Guid.NewGuid();

                            // This insert and its check work the same way as in the refund branch.
                            // A failure rolls back and returns the insert's own message.
                            drHandle = _CARIHRK.Insert(cmd, provider); ;
                            if (drHandle.Basarili == false)
                            {
                                mysqlTrans.Rollback();
                                drHandle.Basarili = false;
                                return drHandle;
                            }
                            //alacak kaydı 120
                            _CARIHRK.cha_create_date = DateTime.Now;
                            _CARIHRK.cha_create_user = provider.session.erp.erpuserno;
                            _CARIHRK.cha_lastup_date = DateTime.Now;
                            _CARIHRK.cha_lastup_user = provider.session.erp.erpuserno;
                            _CARIHRK.cha_evrak_tip = 57;
                            // The credit line reuses the object the same way as at 384, so only
                            // tip, line number, account code, RECid and Guid change.
                            _CARIHRK.cha_tip = 1; //Alacak
                            _CARIHRK.cha_cinsi = 5; //Mahsup
                            _CARIHRK.cha_satir_no = 1;
                            _CARIHRK.cha_tarihi = DateTime.Now.Date;
                            _CARIHRK.cha_evrakno_seri = Tools.getstring(evrakseri);
                            _CARIHRK.cha_evrakno_sira = Tools.Tamsayi(evraksira);
                            _CARIHRK.cha_adres_no = 1;
                            _CARIHRK.cha_belge_no = "";
                            _CARIHRK.cha_aciklama = _Wallet.OrderId.ToString();
                            _CARIHRK.cha_belge_tarih = DateTime.Now.Date;
                            _CARIHRK.cha_fileid = 51; //CARI_KART
                            _CARIHRK.cha_adres_no = 1;
                            _CARIHRK.cha_kod = Tools.getstring(c120kod);
                            _CARIHRK.cha_satici_kodu = Tools.getstring(provider.session.kulanicitipikodu);
                            _CARIHRK.cha_special1 = "REEL";
                            _CARIHRK.cha_altd_kur = Tools.KurBul(cmd, provider.session.erp.alternatifdoviz, _CARIHRK.cha_tarihi, Tools.Tamsayi(provider.session.erp.kurhesapsekli));
                            _CARIHRK.cha_karsid_kur = 1;
                            _CARIHRK.cha_d_kur = 1;
                            _CARIHRK.cha_meblag = Tools.getdeci(_Wallet.Amount);
                            _CARIHRK.cha_RECid_RECno = provider.GetRandomRECidRECno();
                            _CARIHRK.cha_Guid = Guid.NewGuid();

                            drHandle = _CARIHRK.Insert(cmd, provider); ;
                            if (drHandle.Basarili == false)
                            {
                                mysqlTrans.Rollback();
                                drHandle.Basarili = false;
                                return drHandle;
                            }
                        }


                        // The 340 account's balance comes from the database function
                        // fn_CariHesapAnaDovizBakiye, with the 340 code as the only variable
                        // argument and the rest fixed. Because it runs inside the open
                        // transaction, the two lines just inserted are counted.
                        cmd.CommandText = "SELECT dbo.fn_CariHesapAnaDovizBakiye('',0,@Cari340,'','',NULL,NULL,NULL,0,0,0,0,0)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Cari340", c340kod);
                        var kalan = Tools.getdeci(cmd.ExecuteScalar());

                        // The balance becomes the result text through decimal.ToString, which
                        // formats with the current culture's decimal separator.
                        drHandle.Sonuc = kalan.ToString();
                        drHandle.Basarili = true;
                        // The result is set before the commit. The log row receives the same
                        // balance text only after the commit succeeds.
                        mysqlTrans.Commit();

                        _ENTEGRASYON.ent_Basarili = true;
                        _ENTEGRASYON.ent_sonuc = kalan.ToString();
                        _ENTEGRASYON.Update(cmd);
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the queries or inserts, including KurBul and
                        // GetRandomRECidRECno, rolls back the whole movement and saves the
                        // exception text plus "Genel" on the log row.
                        mysqlTrans.Rollback();
                        _ENTEGRASYON.ent_Basarili = false;
                        _ENTEGRASYON.ent_sonuc = Tools.getstring(ex) + "Genel";
                        _ENTEGRASYON.Update(cmd);
                        drHandle.Sonuc = Tools.getstring(ex);
                        drHandle.Basarili = false;
                        return drHandle;
                    }
                }

            }
            catch (Exception ex)
            {
                // Failures before the transaction starts, such as opening the connection or
                // inserting the log row, return the exception text with no log update.
                drHandle.Basarili = false;
                drHandle.Sonuc = ex.ToString();
            }
            return drHandle;
        }

        #endregion
        #region WalletList

        /// <summary>
        /// Same local-or-remote choice as CreateWalletOrder. The remote call has no payload, so it
        /// sends an empty parameter list.
        /// </summary>
        public TeldaRia.DefaultReturn WalletList()
        {
            TeldaRia.DefaultReturn drHandle = new TeldaRia.DefaultReturn();
            if (Tools.getbool(provider.session.localdencalis))
            {
                drHandle = WalletListLokal();
            }
            else
            {
                drHandle = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/WalletList", new List<string>(), session, GetType().ToString());
            }
            return drHandle;
        }
        /// <summary>
        /// Runs the stored procedure reelsp_Wallet and returns its rows as JSON in drHandle.data,
        /// with no transaction and no log row.
        /// </summary>
        public TeldaRia.DefaultReturn WalletListLokal()
        {
            TeldaRia.DefaultReturn drHandle = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection hbrMaster = new SqlConnection(provider.connectionstring))
                {
                    hbrMaster.Open();
                    SqlCommand cmd = hbrMaster.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(provider.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    #region Cüzdan Cari Bilgileri

                    try
                    {
                        cmd.CommandText = "exec reelsp_Wallet";
                        cmd.Parameters.Clear();

                        DataTable dt = new DataTable();
                        // DataTable.Load reads every row from the reader into memory. The column
                        // names become the JSON property names in the next step.
                        dt.Load(cmd.ExecuteReader());
                        drHandle.Basarili = true;
                        // The DataTable is serialized to JSON and read back as a List of
                        // WalletReturn, which keeps only the columns that match WalletReturn
                        // properties. Json.NET by default ignores any other columns. The list is
                        // serialized again into data, while Sonuc stays unset on success.
                        List<WalletReturn> _List = JsonConvert.DeserializeObject<List<WalletReturn>>(Tools.tojson(dt));
                        drHandle.data = Tools.tojson(_List);
                        drHandle.Basarili = true;
                    }
                    catch (Exception e)
                    {
                        // On failure the exception text goes to Sonuc and data is left unset.
                        drHandle.Sonuc = Tools.getstring(e);
                        drHandle.Basarili = false;
                        return drHandle;
                    }
                    #endregion

                }

            }
            catch (Exception ex)
            {
                drHandle.Basarili = false;
                drHandle.Sonuc = ex.ToString();
            }
            return drHandle;
        }

        #endregion

        #region WalletSent

        /// <summary>
        /// Same local-or-remote choice as CreateWalletOrder. The remote call sends the WalletReturn
        /// as one JSON string in the parameter list.
        /// </summary>
        public TeldaRia.DefaultReturn WalletSent(WalletReturn _Wallet)
        {
            TeldaRia.DefaultReturn drHandle = new TeldaRia.DefaultReturn();
            if (Tools.getbool(provider.session.localdencalis))
            {
                drHandle = WalletSentLokal(_Wallet);
            }
            else
            {

                var param = new List<string>();
                param.Add(Tools.tojson(_Wallet));
                drHandle = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/WalletSent", param, session, GetType().ToString());

            }
            return drHandle;
        }
        /// <summary>
        /// Cüzdan Status İşlemi Lokal
        /// </summary>
        /// <param name="_Wallet">Cüzdan Status İşlemi </param>
        public TeldaRia.DefaultReturn WalletSentLokal(WalletReturn _Wallet)
        {
            // Records the outcome of sending a wallet document. Unlike the other write methods,
            // the transaction starts before the log insert, so a failure also rolls back this
            // call's log row.
            TeldaRia.DefaultReturn drHandle = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection hbrMaster = new SqlConnection(provider.connectionstring))
                {
                    hbrMaster.Open();
                    SqlCommand cmd = hbrMaster.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(provider.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    SqlTransaction mysqlTrans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = mysqlTrans;
                    try
                    {

                        DalleDex.Entegrasyon.REEL_OBDEVIA_ENTEGRASYON _ENTEGRASYON = new DalleDex.Entegrasyon.REEL_OBDEVIA_ENTEGRASYON(cmd);

                        _ENTEGRASYON.Temizle();
                        _ENTEGRASYON.CreatedDate = DateTime.Now;
                        _ENTEGRASYON.ent_metot = "WalletSent";
                        _ENTEGRASYON.ent_icerik = Tools.tojson(_Wallet);
                        // The success flag and the result text on the log row come from the
                        // caller's HttpStatu and HttpContent, not from anything this method
                        // checks.
                        _ENTEGRASYON.ent_Basarili = _Wallet.HttpStatu;
                        _ENTEGRASYON.ent_sonuc = Tools.getstring(_Wallet.HttpContent);
                        var sonuc = _ENTEGRASYON.Insert(cmd);
                        // Only a successful send updates the movement rows. The UPDATE sets
                        // cha_special1 on every type-57 row with the given series and number,
                        // which for a document made by CreateWalletOrderLokal covers both of its
                        // lines.
                        if (_Wallet.HttpStatu)
                        {
                            cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI SET  cha_special1='REEL' where cha_evrak_tip=57 and cha_evrakno_seri =@Seri and cha_evrakno_sira =@sira ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Seri", _Wallet.evrakseri); ;
                            cmd.Parameters.AddWithValue("@sira", _Wallet.evraksira);
                            cmd.ExecuteNonQuery();
                        }


                        // Basarili is true whenever the log insert and the optional update run
                        // without an exception, even when HttpStatu was false.
                        drHandle.Basarili = true;
                        mysqlTrans.Commit();
                    }
                    catch (Exception ex)
                    {
                        // The rollback removes both the log row and any stamping done by the
                        // UPDATE.
                        mysqlTrans.Rollback();
                        drHandle.Sonuc = Tools.getstring(ex);
                        drHandle.Basarili = false;
                        return drHandle;

                    }
                }

            }
            catch (Exception ex)
            {
                drHandle.Basarili = false;
                drHandle.Sonuc = ex.ToString();
            }
            return drHandle;
        }
        #endregion

        #region LogList

        /// <summary>
        /// Same local-or-remote choice as WalletList, with an empty parameter list for the remote
        /// call.
        /// </summary>
        public TeldaRia.DefaultReturn LogList()
        {
            TeldaRia.DefaultReturn drHandle = new TeldaRia.DefaultReturn();
            if (Tools.getbool(provider.session.localdencalis))
            {
                drHandle = LogListLokal();
            }
            else
            {
                drHandle = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/LogList", new List<string>(), session, GetType().ToString());
            }
            return drHandle;
        }
        /// <summary>
        /// Runs the stored procedure reelsp_LogList and serializes the DataTable straight to JSON
        /// in drHandle.data. Unlike WalletListLokal there is no typed round trip, so every column
        /// the procedure returns is passed on.
        /// </summary>
        public TeldaRia.DefaultReturn LogListLokal()
        {
            TeldaRia.DefaultReturn drHandle = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection hbrMaster = new SqlConnection(provider.connectionstring))
                {
                    hbrMaster.Open();
                    SqlCommand cmd = hbrMaster.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(provider.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    #region Logs

                    try
                    {
                        cmd.CommandText = "exec reelsp_LogList";
                        cmd.Parameters.Clear();

                        DataTable dt = new DataTable();
                        // The whole result set is buffered in the DataTable before it is
                        // serialized.
                        dt.Load(cmd.ExecuteReader());

                        drHandle.data = Tools.tojson(dt);
                        drHandle.Basarili = true;
                    }
                    catch (Exception e)
                    {
                        // A failing procedure call sets Sonuc to the exception text and leaves
                        // data unset. Connection failures go to the outer catch instead.
                        drHandle.Sonuc = Tools.getstring(e);
                        drHandle.Basarili = false;
                        return drHandle;
                    }
                    #endregion

                }

            }
            catch (Exception ex)
            {
                drHandle.Basarili = false;
                drHandle.Sonuc = ex.ToString();
            }
            return drHandle;
        }

        #endregion

    }
}
