/*
 * Applies account updates from an external integration to ERP current-account records in three
 * account families, picked by code prefixes 120, 320 and 340 and linked to the incoming merchant
 * by an external-software id, and hands order updates to a local or a remote handler.
 * UpdateAccountLokal first logs the raw request in an integration table outside any transaction.
 * It then changes the reel account rows, ERP account cards and contact rows inside one transaction
 * and records the outcome on that log row. Every step that fails rolls back, returns a failed
 * DefaultReturn and leaves no partial account change behind. UpdateOrder only dispatches on a
 * session flag.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.Entegrasyon;
using DalleDex.SatisYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_ObdeVia : BaseModel
    {
        /// <summary>
        /// The session, under the name these methods read it by.
        /// </summary>
        private TeldaRia.Utilities.Oturum _BaseModel => o;
        #region updateaccount
        /// <summary>
        /// Runs one account update against the database directly and reports the result in a
        /// DefaultReturn. The order is fixed: log, validate merchantId, then the 120 family, then
        /// 320, then 340 only when its payment code is given. Each family follows the same chain:
        /// read the reel account row by merchant id and prefix, optionally set its collection
        /// account code, save it, load the ERP card named by its ch_carikod, then copy payload
        /// fields onto that card. Any failed link stops the whole run with its own message.
        /// </summary>
        public DefaultReturn UpdateAccountLokal(UpdateAccountDto _UpdateAccount)
        {
            DefaultReturn response = new DefaultReturn();
            try
            {
                // Both try levels share this one connection. The inner catch handles failures
                // inside the transaction. The outer catch handles failures before it, such as
                // opening the connection or writing the log row.
                using (SqlConnection myconn = new SqlConnection(_BaseModel.connectionstring))
                {
                    myconn.Open();
                    using (SqlCommand myCommand = myconn.CreateCommand())
                    {
                        // Points the connection at the ERP database named in the session. Every
                        // later query and record call runs against that database, not the one in
                        // the connection string.
                        myCommand.Connection.ChangeDatabase(Tools.getstring(_BaseModel.session.erp.erpdbname));
                        // A timeout of zero lets commands run with no time limit.
                        myCommand.CommandTimeout = 0;

                        // These record objects are each reused for more than one row. Each
                        // ReadData call overwrites the object's fields with the row it finds, so
                        // the same CARI_HESAP instance holds the 120 card, then the 320 card, then
                        // the 340 card.
                        CARI_HESAPLAR CARI_HESAP = new CARI_HESAPLAR();
                        CARI_HESAP_ADRESLERI CARI_Adres = new CARI_HESAP_ADRESLERI();
                        CARI_PERSONEL_TANIMLARI CARI_PERSONEL = new CARI_PERSONEL_TANIMLARI();
                        CARI_HESAP_YETKILILERI CARI_YETKILI = new CARI_HESAP_YETKILILERI();
                        MUHASEBE_HESAP_PLANI Mik_MuhasebeHesaplar = new MUHASEBE_HESAP_PLANI();
                        // The reel account and integration log objects get the command at
                        // construction. The ERP cards get it only per call.
                        REEL_CARI_HESAPLAR REEL_CARI_HESAPLAR = new REEL_CARI_HESAPLAR(myCommand);
                        REEL_OBDEVIA_ENTEGRASYON ENT = new REEL_OBDEVIA_ENTEGRASYON(myCommand);
                        // The request is logged before the transaction begins. The log row
                        // therefore exists even when every account change is rolled back, and
                        // later failure branches only update it.
                        ENT.Temizle();
                        ENT.CreatedDate = DateTime.Now;
                        ENT.ent_metot = "UpdateAccount";
                        ENT.ent_icerik = Tools.tojson(_UpdateAccount);
                        // The code treats es.Sonuc as the Id of the new log row and re-reads that
                        // row into ENT. This loads the stored state, so the later ENT.Update calls
                        // write back to the same row.
                        DefaultReturn es = ENT.Insert(myCommand);
                        myCommand.CommandText = "select * from REEL_OBDEVIA_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@Id", es.Sonuc);
                        ENT.ReadData(myCommand);

                        // Everything from here to Commit shares this transaction, including record
                        // calls that only receive myCommand. That works because the transaction is
                        // attached to the command itself.
                        SqlTransaction transaction = myCommand.Connection.BeginTransaction();
                        myCommand.Transaction = transaction;
                        try
                        {
                            // A merchantId that Tools.Tamsayi turns into zero stops the run before
                            // any lookup. The log row and the response get different messages.
                            if (Tools.Tamsayi(_UpdateAccount.merchantId) == 0)
                            {
                                transaction.Rollback();
                                ENT.ent_Basarili = false;
                                ENT.ent_sonuc = "Card Id Dolu Olmalı";
                                ENT.Update(myCommand);
                                response.Sonuc = "Merchant Id Dolu Olmalı";
                                response.Basarili = false;
                                return response;
                            }
                            // Selects the 120-family reel account for this merchant. The merchant
                            // id is sent as a string parameter, and the LIKE '120%' filter keeps
                            // this lookup from matching the merchant's 320 or 340 rows.
                            myCommand.CommandText = "select top 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id=@ch_disyazilim_id  and ch_carikod like '120%' ";
                            myCommand.Parameters.Clear();
                            myCommand.Parameters.AddWithValue("@ch_disyazilim_id", Tools.getstring(_UpdateAccount.merchantId));
                            if (!REEL_CARI_HESAPLAR.ReadData(myCommand))
                            {
                                transaction.Rollback();
                                ENT.ent_Basarili = false;
                                // response.Sonuc is still empty at this point, so only the fixed
                                // text is logged.
                                ENT.ent_sonuc = response.Sonuc + "120 Cari Hesap Bulunamadı";
                                ENT.Update(myCommand);
                                response.Sonuc = "120 Cari Hesap Bulunamadı.";
                                response.Basarili = false;
                                return response;
                            }
                            // A blank payment code leaves the stored collection account code
                            // unchanged, but the reel row is still saved on the next line either
                            // way.
                            if (Tools.getstring(_UpdateAccount.paymentExpCode120) != string.Empty)
                            {
                                REEL_CARI_HESAPLAR.ch_tahsilat_carikod = Tools.getstring(_UpdateAccount.paymentExpCode120);
                            }
                            REEL_CARI_HESAPLAR.Update(myCommand);
                            // The ERP card is found by the account code stored on the reel row,
                            // not by the merchant id. A reel row that points to a missing card
                            // fails the run here.
                            if (!CARI_HESAP.ReadData(myCommand, Tools.getstring(REEL_CARI_HESAPLAR.ch_carikod), _BaseModel.session.erp.erpversiyon).Basarili)
                            {
                                transaction.Rollback();
                                ENT.ent_Basarili = false;
                                ENT.ent_sonuc = response.Sonuc + "120 Cari Kodu Hesap Bulunamadı";
                                ENT.Update(myCommand);
                                response.Sonuc = "120 Cari Hesap Bulunamadı.";
                                response.Basarili = false;
                                return response;
                            }

                            // The flag is the inverse of isActive. An active merchant stores false
                            // and an inactive one stores true.
                            CARI_HESAP.cari_CRM_sistemine_aktar_fl = !Tools.getbool(_UpdateAccount.isActive);
                            if (Tools.getstring(_UpdateAccount.paymentExpCode120) != string.Empty)
                            {
                                CARI_HESAP.cari_istasyon_cari_kodu = Tools.getstring(_UpdateAccount.paymentExpCode120);
                            }
                            // Tax office, e-mail and phone are overwritten on each call, even when
                            // the payload leaves them empty. The same e-mail fills both the
                            // contact address and the reconciliation address.
                            CARI_HESAP.cari_vergidairekodu = Tools.getstringtrimupper(_UpdateAccount.taxOfficeCode);
                            CARI_HESAP.cari_vdaire_adi = Tools.getstringtrimupper(_UpdateAccount.taxOfficeName);
                            CARI_HESAP.cari_EMail = Tools.getstring(_UpdateAccount.email);
                            CARI_HESAP.cari_mutabakat_mail_adresi = Tools.getstring(_UpdateAccount.email);
                            CARI_HESAP.cari_CepTel = Tools.getstring(_UpdateAccount.phoneNumber);
                            // Only this card update's Sonuc goes into the log on failure. The
                            // response gets a fixed text instead.
                            DefaultReturn es2 = CARI_HESAP.Update(myCommand, _BaseModel);
                            if (!es2.Basarili)
                            {
                                transaction.Rollback();
                                ENT.ent_Basarili = false;
                                ENT.ent_sonuc = es2.Sonuc + "120 Cari Hesap Güncellenemedi";
                                ENT.Update(myCommand);
                                response.Sonuc = "120 Cari Hesap Hesap Güncellenemedi.";
                                response.Basarili = false;
                                return response;
                            }
                            // A null user list becomes empty, so both contact loops are skipped
                            // and the run continues.
                            if (_UpdateAccount.user == null)
                            {
                                _UpdateAccount.user = new List<UserDto>();
                            }
                            // Each user becomes a contact row under the current account. Its
                            // external id goes into mye_SpecRECno, which is the key that matches
                            // it to an existing row on later calls.
                            foreach (UserDto item in _UpdateAccount.user)
                            {
                                // The contact object is reused across users. Clearing it first
                                // stops an insert from carrying fields, such as create dates, left
                                // over from the previous user.
                                CARI_YETKILI.Temizle();
                                myCommand.CommandText = "select top 1 * from CARI_HESAP_YETKILILERI WITH (NOLOCK) where mye_SpecRECno=@mye_SpecRECno AND  mye_cari_kod like '120%' ";
                                myCommand.Parameters.Clear();
                                myCommand.Parameters.AddWithValue("@mye_SpecRECno", Tools.Tamsayi(item.id));
                                // When a contact row with this user id exists under a 120 account,
                                // only its name, identity number, phone and last-update stamp
                                // change. Otherwise a new contact row is built.
                                if (CARI_YETKILI.ReadData(myCommand, _BaseModel.session.erp.erpversiyon).Basarili)
                                {
                                    CARI_YETKILI.mye_lastup_date = DateTime.Now;
                                    CARI_YETKILI.mye_lastup_user = _BaseModel.session.erp.erpuserno;
                                    CARI_YETKILI.mye_isim = Tools.getstringtrimupper(item.firstName);
                                    CARI_YETKILI.mye_soyisim = Tools.getstringtrimupper(item.lastName);
                                    CARI_YETKILI.mye_tc_kimlikno = Tools.getstring(item.identityNumber);
                                    CARI_YETKILI.mye_cep_telno = Tools.getstring(item.phone);
                                    // The contact result replaces response. After the loop,
                                    // response.Sonuc holds the last contact call's message and
                                    // prefixes later log texts.
                                    response = CARI_YETKILI.Update(myCommand, _BaseModel);
                                    if (!response.Basarili)
                                    {
                                        transaction.Rollback();
                                        ENT.ent_Basarili = false;
                                        ENT.ent_sonuc = response.Sonuc + "120 Cari Yetkili  Kayıt Yapılamadı.";
                                        ENT.Update(myCommand);
                                        response.Sonuc = "120 Cari Yetkili  Kayıt Yapılamadı.";
                                        response.Basarili = false;
                                        return response;
                                    }
                                }
                                else
                                {
                                    // A new contact is tied to the card currently loaded in
                                    // CARI_HESAP, which is the 120 card here and the 320 card in
                                    // the second loop. It also gets fixed values 33 and 1 for file
                                    // id and address number, plus a fresh Guid.
                                    CARI_YETKILI.mye_create_date = DateTime.Now;
                                    CARI_YETKILI.mye_create_user = _BaseModel.session.erp.erpuserno;
                                    CARI_YETKILI.mye_lastup_date = DateTime.Now;
                                    CARI_YETKILI.mye_lastup_user = _BaseModel.session.erp.erpuserno;
                                    CARI_YETKILI.mye_fileid = 33;
                                    CARI_YETKILI.mye_cari_kod = CARI_HESAP.cari_kod;
                                    CARI_YETKILI.mye_adres_no = 1;
                                    CARI_YETKILI.mye_isim = Tools.getstringtrimupper(item.firstName);
                                    CARI_YETKILI.mye_soyisim = Tools.getstringtrimupper(item.lastName);
                                    CARI_YETKILI.mye_tc_kimlikno = Tools.getstring(item.identityNumber);
                                    CARI_YETKILI.mye_cep_telno = Tools.getstring(item.phone);
                                    CARI_YETKILI.mye_Guid = Guid.NewGuid();
                                    CARI_YETKILI.mye_SpecRECno = Tools.Tamsayi(item.id);
                                    response = CARI_YETKILI.Insert(myCommand, _BaseModel);
                                    if (!response.Basarili)
                                    {
                                        transaction.Rollback();
                                        ENT.ent_Basarili = false;
                                        ENT.ent_sonuc = response.Sonuc + "120 Cari Yetkili  Kayıt Yapılamadı.";
                                        ENT.Update(myCommand);
                                        response.Sonuc = "120 Cari Yetkili  Kayıt Yapılamadı.";
                                        response.Basarili = false;
                                        return response;
                                    }
                                }
                            }

                            // Repeats the 120 chain for the merchant's 320-family account. The
                            // reel row and card objects are overwritten, because the 120 changes
                            // are already written inside the transaction.
                            myCommand.CommandText = "select top 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id=@ch_disyazilim_id  and ch_carikod like '320%' ";
                            myCommand.Parameters.Clear();
                            myCommand.Parameters.AddWithValue("@ch_disyazilim_id", Tools.getstring(_UpdateAccount.merchantId));
                            if (!REEL_CARI_HESAPLAR.ReadData(myCommand))
                            {
                                transaction.Rollback();
                                ENT.ent_Basarili = false;
                                ENT.ent_sonuc = response.Sonuc + "320 Cari Hesap Bulunamadı";
                                ENT.Update(myCommand);
                                response.Sonuc = "320 Cari Hesap Bulunamadı.";
                                response.Basarili = false;
                                return response;
                            }
                            if (Tools.getstring(_UpdateAccount.paymentExpCode320) != string.Empty)
                            {
                                REEL_CARI_HESAPLAR.ch_tahsilat_carikod = Tools.getstring(_UpdateAccount.paymentExpCode320);
                            }
                            REEL_CARI_HESAPLAR.Update(myCommand);
                            if (!CARI_HESAP.ReadData(myCommand, Tools.getstring(REEL_CARI_HESAPLAR.ch_carikod), _BaseModel.session.erp.erpversiyon).Basarili)
                            {
                                transaction.Rollback();
                                ENT.ent_Basarili = false;
                                ENT.ent_sonuc = response.Sonuc + "320 Cari Kodu Hesap Bulunamadı";
                                ENT.Update(myCommand);
                                response.Sonuc = "320 Cari Hesap Bulunamadı.";
                                response.Basarili = false;
                                return response;
                            }
                            // Unlike the 120 card, the 320 card also receives cari_temsilci_kodu
                            // from the CARI_PERSONEL object.
                            CARI_HESAP.cari_CRM_sistemine_aktar_fl = !Tools.getbool(_UpdateAccount.isActive);
                            CARI_HESAP.cari_temsilci_kodu = CARI_PERSONEL.cari_per_kod;
                            if (Tools.getstring(_UpdateAccount.paymentExpCode320) != string.Empty)
                            {
                                CARI_HESAP.cari_istasyon_cari_kodu = Tools.getstring(_UpdateAccount.paymentExpCode320);
                            }
                            CARI_HESAP.cari_vergidairekodu = Tools.getstringtrimupper(_UpdateAccount.taxOfficeCode);
                            CARI_HESAP.cari_vdaire_adi = Tools.getstringtrimupper(_UpdateAccount.taxOfficeName);
                            CARI_HESAP.cari_EMail = Tools.getstring(_UpdateAccount.email);
                            CARI_HESAP.cari_mutabakat_mail_adresi = Tools.getstring(_UpdateAccount.email);
                            CARI_HESAP.cari_CepTel = Tools.getstring(_UpdateAccount.phoneNumber);
                            es2 = CARI_HESAP.Update(myCommand, _BaseModel);
                            if (!es2.Basarili)
                            {
                                transaction.Rollback();
                                ENT.ent_Basarili = false;
                                ENT.ent_sonuc = es2.Sonuc + "320 Cari Hesap Güncellenemedi";
                                ENT.Update(myCommand);
                                response.Sonuc = "320 Cari Hesap Hesap Güncellenemedi.";
                                response.Basarili = false;
                                return response;
                            }
                            if (_UpdateAccount.user == null)
                            {
                                _UpdateAccount.user = new List<UserDto>();
                            }
                            // The same user list is applied again. The contact lookup is limited
                            // to '320%', so a user with id 5 can have one contact row under the
                            // 120 account and a separate one under the 320 account.
                            foreach (UserDto item in _UpdateAccount.user)
                            {
                                CARI_YETKILI.Temizle();
                                myCommand.CommandText = "select top 1 * from CARI_HESAP_YETKILILERI WITH (NOLOCK) where mye_SpecRECno=@mye_SpecRECno AND  mye_cari_kod like '320%'";
                                myCommand.Parameters.Clear();
                                myCommand.Parameters.AddWithValue("@mye_SpecRECno", Tools.Tamsayi(item.id));
                                if (CARI_YETKILI.ReadData(myCommand, _BaseModel.session.erp.erpversiyon).Basarili)
                                {
                                    CARI_YETKILI.mye_lastup_date = DateTime.Now;
                                    CARI_YETKILI.mye_lastup_user = _BaseModel.session.erp.erpuserno;
                                    CARI_YETKILI.mye_isim = Tools.getstringtrimupper(item.firstName);
                                    CARI_YETKILI.mye_soyisim = Tools.getstringtrimupper(item.lastName);
                                    CARI_YETKILI.mye_tc_kimlikno = Tools.getstring(item.identityNumber);
                                    CARI_YETKILI.mye_cep_telno = Tools.getstring(item.phone);
                                    response = CARI_YETKILI.Update(myCommand, _BaseModel);
                                    if (!response.Basarili)
                                    {
                                        transaction.Rollback();
                                        ENT.ent_Basarili = false;
                                        ENT.ent_sonuc = response.Sonuc + "320 Cari Yetkili  Kayıt Yapılamadı.";
                                        ENT.Update(myCommand);
                                        response.Sonuc = "320 Cari Yetkili  Kayıt Yapılamadı.";
                                        response.Basarili = false;
                                        return response;
                                    }
                                }
                                else
                                {
                                    CARI_YETKILI.mye_create_date = DateTime.Now;
                                    CARI_YETKILI.mye_create_user = _BaseModel.session.erp.erpuserno;
                                    CARI_YETKILI.mye_lastup_date = DateTime.Now;
                                    CARI_YETKILI.mye_lastup_user = _BaseModel.session.erp.erpuserno;
                                    CARI_YETKILI.mye_fileid = 33;
                                    CARI_YETKILI.mye_cari_kod = CARI_HESAP.cari_kod;
                                    CARI_YETKILI.mye_adres_no = 1;
                                    CARI_YETKILI.mye_isim = Tools.getstringtrimupper(item.firstName);
                                    CARI_YETKILI.mye_soyisim = Tools.getstringtrimupper(item.lastName);
                                    CARI_YETKILI.mye_tc_kimlikno = Tools.getstring(item.identityNumber);
                                    CARI_YETKILI.mye_cep_telno = Tools.getstring(item.phone);
                                    CARI_YETKILI.mye_Guid = Guid.NewGuid();
                                    CARI_YETKILI.mye_SpecRECno = Tools.Tamsayi(item.id);
                                    response = CARI_YETKILI.Insert(myCommand, _BaseModel);
                                    if (!response.Basarili)
                                    {
                                        transaction.Rollback();
                                        ENT.ent_Basarili = false;
                                        ENT.ent_sonuc = response.Sonuc + "320 Cari Yetkili  Kayıt Yapılamadı.";
                                        ENT.Update(myCommand);
                                        response.Sonuc = "320 Cari Yetkili  Kayıt Yapılamadı.";
                                        response.Basarili = false;
                                        return response;
                                    }
                                }
                            }
                            // The 340 family is touched only when its payment code is given.
                            // Without that code, the run can succeed even if the merchant has no
                            // 340 account.
                            if (Tools.getstring(_UpdateAccount.paymentExpCode340) != string.Empty)
                            {
                                // For 340, a missing reel row or card is still a failure that
                                // rolls back the 120 and 320 changes.
                                myCommand.CommandText = "select top 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id=@ch_disyazilim_id  and ch_carikod like '340%' ";
                                myCommand.Parameters.Clear();
                                myCommand.Parameters.AddWithValue("@ch_disyazilim_id", Tools.getstring(_UpdateAccount.merchantId));
                                if (!REEL_CARI_HESAPLAR.ReadData(myCommand))
                                {
                                    transaction.Rollback();
                                    ENT.ent_Basarili = false;
                                    ENT.ent_sonuc = response.Sonuc + "340 Cari Hesap Bulunamadı";
                                    ENT.Update(myCommand);
                                    response.Sonuc = "340 Cari Hesap Bulunamadı.";
                                    response.Basarili = false;
                                    return response;
                                }
                                if (Tools.getstring(_UpdateAccount.paymentExpCode340) != string.Empty)
                                {
                                    REEL_CARI_HESAPLAR.ch_tahsilat_carikod = Tools.getstring(_UpdateAccount.paymentExpCode340);
                                }
                                REEL_CARI_HESAPLAR.Update(myCommand);
                                if (!CARI_HESAP.ReadData(myCommand, Tools.getstring(REEL_CARI_HESAPLAR.ch_carikod), _BaseModel.session.erp.erpversiyon).Basarili)
                                {
                                    transaction.Rollback();
                                    ENT.ent_Basarili = false;
                                    ENT.ent_sonuc = response.Sonuc + "340 Cari Kodu Hesap Bulunamadı";
                                    ENT.Update(myCommand);
                                    response.Sonuc = "340 Cari Hesap Bulunamadı.";
                                    response.Basarili = false;
                                    return response;
                                }
                                // The 340 card gets only the active flag, the representative code
                                // and the station code. Tax office, e-mail, phone and contacts are
                                // not copied to it.
                                CARI_HESAP.cari_CRM_sistemine_aktar_fl = !Tools.getbool(_UpdateAccount.isActive);
                                CARI_HESAP.cari_temsilci_kodu = CARI_PERSONEL.cari_per_kod;
                                if (Tools.getstring(_UpdateAccount.paymentExpCode340) != string.Empty)
                                {
                                    CARI_HESAP.cari_istasyon_cari_kodu = Tools.getstring(_UpdateAccount.paymentExpCode340);
                                }
                                es2 = CARI_HESAP.Update(myCommand, _BaseModel);
                                if (!es2.Basarili)
                                {
                                    transaction.Rollback();
                                    ENT.ent_Basarili = false;
                                    ENT.ent_sonuc = es2.Sonuc + "340 Cari Hesap Güncellenemedi";
                                    ENT.Update(myCommand);
                                    response.Sonuc = "340 Cari Hesap Hesap Güncellenemedi.";
                                    response.Basarili = false;
                                    return response;
                                }
                            }
                            // The commit comes before the log update, so the log row is marked
                            // successful only after the account changes are committed.
                            transaction.Commit();
                            ENT.ent_Basarili = true;
                            ENT.Update(myCommand);
                        }
                        catch (Exception ex)
                        {
                            // Any exception inside the transaction, including one thrown by a
                            // record call, undoes all account changes. Its text goes to both the
                            // log row, with a suffix, and the response.
                            transaction.Rollback();
                            ENT.ent_Basarili = false;
                            ENT.ent_sonuc = Tools.getstring(ex) + "Genel";
                            ENT.Update(myCommand);
                            response.Sonuc = Tools.getstring(ex);
                            response.Basarili = false;
                            return response;
                        }
                        // The success response keeps whatever Sonuc the last contact call left in
                        // it, or an empty one when there were no users.
                        response.Basarili = true;
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors raised before the transaction, such as opening the connection or
                // inserting the log row, end here. No log row is updated for them.
                response.Basarili = false;
                response.Sonuc = ex.ToString();
            }
            return response;
        }



        #endregion


        #region UpdateOrder
        /// <summary>
        /// Passes the whole order list either to the local handler or to the remote API, based on
        /// the session, and returns that handler's DefaultReturn unchanged.
        /// </summary>
        public DefaultReturn UpdateOrder(List<UpdateOrderDto> _UpdateOrder)
        {
            DefaultReturn response = new DefaultReturn();
            // When the session's localdencalis value reads as true through Tools.getbool, the
            // update runs against the database from this process. Otherwise it goes to the remote
            // service.
            if (Tools.getbool(_BaseModel.session.localdencalis))
            {
                response = UpdateOrderLokal(_UpdateOrder);
            }
            else
            {
                // The remote call sends the whole order list as a single JSON string in a one-item
                // list. It targets the session's API path plus the fixed route, and passes this
                // class's type name along with the session.
                response = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/UpdateOrder", new List<string>() { Tools.tojson(_UpdateOrder) }, session, GetType().ToString());
            }
            return response;
        }
        #endregion
    }
}
