/*
 * Registers an external merchant as a pair of ERP current accounts, either in-process against the
 * ERP database or by forwarding the request to a remote API. The choice is made on every call from
 * the session's localdencalis flag. The public entry methods only dispatch. The local path opens
 * its own connection and writes a log row in REEL_OBDEVIA_ENTEGRASYON outside any transaction. It
 * then validates the DTO and inserts account, link, address and contact rows inside one
 * SqlTransaction that is committed only at the end. Each validation or insert failure rolls back,
 * stamps the log row with the reason and returns Basarili false, so callers read Sonuc as either
 * the new code or a message. One SqlCommand carries the connection, transaction and parameters
 * through every step, so each query clears its parameters before adding its own.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.Http;
using RestSharp;

using System.Transactions;
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using WelmeVia.MIKRO.Ortak;
using DalleDex.Entegrasyon;
using DalleDex.SatisYonetimi.Kartlar;
using ZallaNix.MIKRO.MDL;


namespace ZallaNix.Entegrasyon
{
    public partial class mdl_ObdeVia : BaseModel
    {
        /// <summary>
        /// Hands the Oturum and SessionUser straight to BaseModel. The methods below read o for the
        /// connection string and ERP settings, and session for the remote API path.
        /// </summary>
        public mdl_ObdeVia(Oturum o, SessionUser session) : base(o, session)
        {
        }

        public List<UpdateOrderDto> UpdateOrders { get; set; }

        public List<PaymentDto> PaymnetList { get; set; }

        public List<OrderPaymentDto> OrderPayment { get; set; }

        /// <summary>
        /// Routes the request on o.session.localdencalis. When it is true, the work runs in this
        /// process through AddCurrentAccountLokal. Otherwise the DTO is serialized with tojson and
        /// sent as the single body item to apireel/api_ObdeVia/AddCurrentAccount under
        /// session.apipath, together with this type's name. The caller gets back whichever
        /// DefaultReturn that path produced, unchanged.
        /// </summary>
        public DefaultReturn AddCurrentAccount(AddCurrentAccountDto _currentAccount)
        {
            DefaultReturn dc = new DefaultReturn();

            if (o.session.localdencalis.getbool())
                dc = AddCurrentAccountLokal(_currentAccount);
            else
                dc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/AddCurrentAccount", new List<string>() { _currentAccount.tojson() }, session,GetType().ToString());
            return dc;
        }

        /// <summary>
        /// Creates a pair of ERP accounts for one merchant: a 120 (receivable) account and a 320
        /// (payable) account. They share the same sequence number, address and contact people.
        /// Every call is logged in REEL_OBDEVIA_ENTEGRASYON. On success Sonuc holds the new 120
        /// code; on failure it holds a message and Basarili is false.
        /// </summary>
        public DefaultReturn AddCurrentAccountLokal(AddCurrentAccountDto _currentAccount)
        {
            DefaultReturn dc = new DefaultReturn();

            try
            {


                // The using block disposes the connection on every return path below, including
                // the early returns after a rollback.
                using (SqlConnection sqlConn = new SqlConnection(o.connectionstring))
                {
                    sqlConn.Open();
                    SqlCommand sqlComm = sqlConn.CreateCommand();
                    // Switches to the ERP database named in the session, so the log table, the
                    // link table and the ERP card tables are all addressed in that database rather
                    // than the one in the connection string.
                    sqlComm.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // A CommandTimeout of 0 lets every statement on this command run without a
                    // time limit.
                    sqlComm.CommandTimeout = 0;

                    CARI_HESAPLAR _Mikro_CariHesap = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI _Mikro_CariHesap_Adresleri = new CARI_HESAP_ADRESLERI();
                    CARI_PERSONEL_TANIMLARI _Mikro_CariHesap_Personel = new CARI_PERSONEL_TANIMLARI();
                    CARI_HESAP_YETKILILERI _Mikro_CariHesap_Yetkili = new CARI_HESAP_YETKILILERI();
                    MUHASEBE_HESAP_PLANI _Mikro_Muhasebe_HesapPlani = new MUHASEBE_HESAP_PLANI();
                    // The REEL_ objects are bound to sqlComm at construction, while the ERP card
                    // objects receive the command on each ReadData or Insert call.
                    REEL_CARI_HESAPLAR _REEL_Cari_Hesaplar = new REEL_CARI_HESAPLAR(sqlComm);
                    CARI_HESAP_ADRESLERI_MDL _CariHesapAdresMdl = new CARI_HESAP_ADRESLERI_MDL();
                    REEL_OBDEVIA_ENTEGRASYON _Entegrasyon_Obdevia = new REEL_OBDEVIA_ENTEGRASYON(sqlComm);
                    // Clears the log object before filling it, so no field values leak in from a
                    // previous use.
                    _Entegrasyon_Obdevia.Temizle();
                    _Entegrasyon_Obdevia.CreatedDate = DateTime.Now;

                    _Entegrasyon_Obdevia.ent_metot = "CurrentAccounts";
                    _Entegrasyon_Obdevia.ent_icerik = _currentAccount.tojson();
                    // The log row is inserted before BeginTransaction is called. As a result it
                    // stays in the table even when every later step is rolled back, and the
                    // failure reason can still be written to it.
                    var cKayitEntegrasyon = _Entegrasyon_Obdevia.Insert(sqlComm);

                    // Reloads the row just inserted, using the Id that Insert returned in Sonuc.
                    // The Update calls below then write ent_Basarili and ent_sonuc back through
                    // this loaded object.
                    sqlComm.CommandText = "select * from REEL_OBDEVIA_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";

                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@Id", cKayitEntegrasyon.Sonuc);


                    _Entegrasyon_Obdevia.ReadData(sqlComm);

                    // Attaching the transaction to the shared command makes every later query and
                    // insert on sqlComm part of it, until Commit or Rollback is called.
                    SqlTransaction sqlTrans = sqlComm.Connection.BeginTransaction();
                    sqlComm.Transaction = sqlTrans;
                    string _CariKod = "";

                    try
                    {
                        // Looks for an existing link row carrying this merchantId. Each successful
                        // call inserts two such rows, for the 120 and 320 codes, so a repeat call
                        // for the same merchant stops here.
                        sqlComm.CommandText = "select  TOP 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id= @ch_disyazilim_id";
                        sqlComm.Parameters.Clear();
                        sqlComm.Parameters.AddWithValue("@ch_disyazilim_id", _currentAccount.merchantId.getstring());

                        // When a link row is found, nothing has been written yet inside the
                        // transaction. The rollback only ends it, and the caller gets back the
                        // existing account code with Basarili false.
                        if (_REEL_Cari_Hesaplar.ReadData(sqlComm))
                        {
                            sqlTrans.Rollback();
                            _Entegrasyon_Obdevia.ent_Basarili = false;
                            _Entegrasyon_Obdevia.ent_sonuc = dc.Sonuc + " Cari Hesap Kayıtli";
                            _Entegrasyon_Obdevia.Update(sqlComm);

                            dc.Sonuc = _REEL_Cari_Hesaplar.ch_carikod.getstring() + " Cari Hesap Kayıtli.";
                            dc.Basarili = false;
                            return dc;
                        }

                        // The address checks run in a fixed order: plate code, city, district,
                        // address, then postal code. Only the first empty field is reported, and
                        // each check compares getstring() against the empty string.
                        if (_currentAccount.invoiceAddress.plateCode.getstring() == "")
                        {
                            sqlTrans.Rollback();
                            _Entegrasyon_Obdevia.ent_Basarili = false;
                            _Entegrasyon_Obdevia.ent_sonuc = "Şehir Kodu Boş Olamaz!";
                            _Entegrasyon_Obdevia.Update(sqlComm);

                            dc.Sonuc = "Şehir  Kodu Boş Olamaz!";
                            dc.Basarili = false;
                            return dc;
                        }

                        if (_currentAccount.invoiceAddress.city.getstring() == "")
                        {
                            sqlTrans.Rollback();
                            _Entegrasyon_Obdevia.ent_Basarili = false;
                            _Entegrasyon_Obdevia.ent_sonuc = "Şehir Boş Olamaz!";
                            _Entegrasyon_Obdevia.Update(sqlComm);

                            dc.Sonuc = "Şehir Boş Olamaz!";
                            dc.Basarili = false;
                            return dc;
                        }

                        if (_currentAccount.invoiceAddress.district.getstring() == "")
                        {
                           
                                sqlTrans.Rollback();
                                _Entegrasyon_Obdevia.ent_Basarili = false;
                                _Entegrasyon_Obdevia.ent_sonuc = "İlce Boş Olamaz!";
                                _Entegrasyon_Obdevia.Update(sqlComm);

                                dc.Sonuc = "İlce Boş Olamaz!";
                                dc.Basarili = false;
                                return dc;
                            
                        }
                        if (_currentAccount.invoiceAddress.address.getstring() == "")
                        {
                            sqlTrans.Rollback();
                            _Entegrasyon_Obdevia.ent_Basarili = false;
                            _Entegrasyon_Obdevia.ent_sonuc = "Adres Boş Olamaz!";
                            _Entegrasyon_Obdevia.Update(sqlComm);

                            dc.Sonuc = "Adres Boş Olamaz!";
                            dc.Basarili = false;
                            return dc;
                        }
                        if (_currentAccount.invoiceAddress.postal_code.getstring() == "")
                        {
                            sqlTrans.Rollback();
                            _Entegrasyon_Obdevia.ent_Basarili = false;
                            _Entegrasyon_Obdevia.ent_sonuc = "Posta Kodu Boş Olamaz!";
                            _Entegrasyon_Obdevia.Update(sqlComm);

                            dc.Sonuc = "Posta Kodu Boş  Olamaz!";
                            dc.Basarili = false;
                            return dc;
                        }

                        // Formats the plate code as two digits, so 6 becomes "06" and 34 stays
                        // "34". This fragment becomes the middle segment of both new account
                        // codes.
                        string _Aksan = _currentAccount.invoiceAddress.plateCode.ToString("D2");

                        // Only the length is tested. Any tax number of 10 or more characters
                        // passes, and 9 characters or fewer fails.
                        if (_currentAccount.taxNumber.getstring().Length.Tamsayi() < 10)
                        {
                            sqlTrans.Rollback();
                            _Entegrasyon_Obdevia.ent_Basarili = false;
                            _Entegrasyon_Obdevia.ent_sonuc = "V.NO 10 Karakter Olmalıdır.";
                            _Entegrasyon_Obdevia.Update(sqlComm);

                            dc.Sonuc = " V.NO 10 Karakter Olmalıdır..";
                            dc.Basarili = false; return dc;
                        }
                        // companyType must match "Sahis" or "Tuzel" exactly, case included. Each
                        // value then has its own required fields, and any other value, empty
                        // included, falls into the final else and is rejected.
                        if (_currentAccount.companyType.getstring() == "Sahis")
                        {
                            // For a Sahis account the citizen number must be exactly 11 characters
                            // long; both 10 and 12 are rejected.
                            if (_currentAccount.citizenNumber.getstring().Length.Tamsayi() != 11)
                            {
                                sqlTrans.Rollback();
                                _Entegrasyon_Obdevia.ent_Basarili = false;
                                _Entegrasyon_Obdevia.ent_sonuc = dc.Sonuc + "Tipi Sahis Olan Cari T.C 11 Karakter Olmalıdır.";
                                _Entegrasyon_Obdevia.Update(sqlComm);

                                dc.Sonuc = " Tipi Sahis Olan Cari T.C.NO 11 Karakter Olmalıdır..";
                                dc.Basarili = false;
                                return dc;
                            }

                            if (_currentAccount.firstname.getstring() == "")
                            {
                                sqlTrans.Rollback();
                                _Entegrasyon_Obdevia.ent_Basarili = false;
                                _Entegrasyon_Obdevia.ent_sonuc = dc.Sonuc + "Tipi Sahis Olan Cari Ad Bilgisi Boş Olamaz.";
                                _Entegrasyon_Obdevia.Update(sqlComm);

                                dc.Sonuc = " Tipi Sahis Olan Cari Ad Bilgisi Boş Olamaz..";
                                dc.Basarili = false;
                                return dc;
                            }
                            if (_currentAccount.lastname.getstring() == "")
                            {
                                sqlTrans.Rollback();
                                _Entegrasyon_Obdevia.ent_Basarili = false;
                                _Entegrasyon_Obdevia.ent_sonuc = dc.Sonuc + "Tipi Sahis Olan Cari Soyad Bilgisi Boş Olamaz.";
                                _Entegrasyon_Obdevia.Update(sqlComm);

                                dc.Sonuc = " Tipi Sahis Olan Cari Soyad Bilgisi Boş Olamaz..";
                                dc.Basarili = false;
                                return dc;
                            }
                        }
                        else if (_currentAccount.companyType.getstring() == "Tuzel")
                        {
                            // For a Tuzel account only the company name is required here. The tax
                            // number was already length-checked above.
                            if (_currentAccount.companyName.getstring() == "")
                            {
                                sqlTrans.Rollback();
                                _Entegrasyon_Obdevia.ent_Basarili = false;
                                _Entegrasyon_Obdevia.ent_sonuc = dc.Sonuc + "Tipi Tuzel Olan Cari Unvan Bilgisi Boş Olamaz.";
                                _Entegrasyon_Obdevia.Update(sqlComm);

                                dc.Sonuc = " Tipi Tuzel Olan Cari Unvan Bilgisi Boş Olamaz..";
                                dc.Basarili = false;
                                return dc;
                            }
                        }
                        else
                        {
                            // Reached for any companyType other than the two accepted strings.
                            sqlTrans.Rollback();
                            _Entegrasyon_Obdevia.ent_Basarili = false;
                            _Entegrasyon_Obdevia.ent_sonuc = "CompanyType Sahis veya Tuzel Olmalı";
                            _Entegrasyon_Obdevia.Update(sqlComm);

                            dc.Sonuc = "CompanyType Sahis veya Tuzel Olmalı..";
                            dc.Basarili = false;
                            return dc;
                        }
                        // The tax office name and code are required for both company types.
                        if (_currentAccount.taxOfficeName.getstring() == "")
                        {
                            sqlTrans.Rollback();
                            _Entegrasyon_Obdevia.ent_Basarili = false;
                            _Entegrasyon_Obdevia.ent_sonuc = "Vergi Dairesi Adı Boş Olamaz!";
                            _Entegrasyon_Obdevia.Update(sqlComm);

                            dc.Sonuc = "Vergi Dairesi Adı Boş Olamaz!";
                            dc.Basarili = false;
                            return dc;
                        }
                        if (_currentAccount.taxOfficeCode.getstring() == "")
                        {
                            sqlTrans.Rollback();
                            _Entegrasyon_Obdevia.ent_Basarili = false;
                            _Entegrasyon_Obdevia.ent_sonuc = "Vergi Dairesi No Boş Olamaz!";
                            _Entegrasyon_Obdevia.Update(sqlComm);

                            dc.Sonuc = "Vergi Dairesi No Boş Olamaz!";
                            dc.Basarili = false;
                            return dc;
                        }
                        // Every merchant user is validated before any account code is allocated or
                        // any row is written, so one incomplete contact rejects the whole request.
                        // A null merchantUsers list makes this foreach throw, and the inner catch
                        // turns that into a rollback.
                        foreach (MerchantUserDto item in _currentAccount.merchantUsers)
                        {
                            if (item.firstName.getstring() == "")
                            {
                                sqlTrans.Rollback();
                                _Entegrasyon_Obdevia.ent_Basarili = false;
                                _Entegrasyon_Obdevia.ent_sonuc = "Yetili Ad Bilgisi Boş Olamaz.";
                                _Entegrasyon_Obdevia.Update(sqlComm);

                                dc.Sonuc = "Yetili Ad Bilgisi Boş Olamaz..";
                                dc.Basarili = false;
                                return dc;
                            }
                            if (item.lastName.getstring() == "")
                            {
                                sqlTrans.Rollback();
                                _Entegrasyon_Obdevia.ent_Basarili = false;
                                _Entegrasyon_Obdevia.ent_sonuc = "Yetili Ad Bilgisi Boş Olamaz.";
                                _Entegrasyon_Obdevia.Update(sqlComm);

                                dc.Sonuc = "Yetili Ad Bilgisi Boş Olamaz..";
                                dc.Basarili = false;
                                return dc;
                            }

                            if (item.phone.getstring() == "")
                            {
                                sqlTrans.Rollback();
                                _Entegrasyon_Obdevia.ent_Basarili = false;
                                _Entegrasyon_Obdevia.ent_sonuc = "Yetili Telefon Bilgisi Boş Olamaz.";
                                _Entegrasyon_Obdevia.Update(sqlComm);

                                dc.Sonuc = "Yetili  Bilgisi Boş Olamaz..";
                                dc.Basarili = false;
                                return dc;
                            }
                      
                        }
                        //Yeni Hesap Kodu Alma
                        string _SearchCode120 = "120." + _Aksan + ".";
                        // Both prefixes share the plate-code segment, for example "120.06." and
                        // "320.06.". The 320 code is always built with the same running number as
                        // the 120 code.
                        string _SearchCode320 = "320." + _Aksan + ".";

                        // Finds the highest existing 120 code for this plate code. The prefix is 7
                        // characters and the running number is 6 digits, so the len = 13 filter
                        // skips codes of any other shape under the same prefix. Sorting descending
                        // and taking TOP 1 yields the largest number, because every kept code has
                        // the same zero-padded width.
                        sqlComm.CommandText = "select  TOP  1 ch_carikod from REEL_CARI_HESAPLAR with(NOLOCK) where ch_carikod like @cariKod  and len(ch_carikod)=13 order by ch_carikod desc";
                        sqlComm.Parameters.Clear();
                        sqlComm.Parameters.AddWithValue("@cariKod", _SearchCode120.mysearch());

                        // When no code matches yet, the scalar comes back empty and numbering
                        // starts at 1, which gives "120.06.000001".
                        string cKod = sqlComm.ExecuteScalar().getstring();
                        int Sayac = 1;
                        if (string.IsNullOrEmpty(cKod))
                            Sayac = 1;
                        else
                        {
                            // Strips the prefix and adds one. For example "120.06.000041" leaves
                            // "000041", which parses to 41 and gives a Sayac of 42, so the
                            // candidate code is "120.06.000042".
                            string sonKod = cKod.Replace(_SearchCode120, "");
                            Sayac = sonKod.Tamsayi() + 1;
                        }
                        string _CariKod120 = _SearchCode120 + Sayac.ToString("D6");
                        string _CariKod320 = _SearchCode320 + Sayac.ToString("D6");
                        // Probes the ERP card table with each candidate 120 code and increments
                        // Sayac until ReadData reports no card, so a code already taken in the ERP
                        // table is skipped. The matching 320 code is rebuilt on each pass but is
                        // never probed itself.
                        while (true)
                        {
                            _CariKod120 = _SearchCode120 + Sayac.ToString("D6");
                            _CariKod320 = _SearchCode320 + Sayac.ToString("D6");
                            if (!_Mikro_CariHesap.ReadData(sqlComm, _CariKod120, o.session.erp.erpversiyon, enumarations.okumaTipi.KARTID).Basarili)
                            {
                                break;
                            }
                            Sayac++;
                        }

                        // The probing loop may have loaded an existing card into this object, so
                        // it is cleared before the new card is filled.
                        _Mikro_CariHesap.Temizle();
                        _CariKod = _CariKod120;

                        _Mikro_CariHesap.cari_kod = _CariKod120;
                        if (_currentAccount.companyType.getstring()== "Sahis")
                        {
                            // A Sahis title is "FIRSTNAME LASTNAME", trimmed and upper-cased. The
                            // second title line is a single dot, and the citizen number is stored
                            // in the tax number field.
                            _Mikro_CariHesap.cari_unvan1 = _currentAccount.firstname.getstringtrimupper() + " " + _currentAccount.lastname.getstringtrimupper();
                            _Mikro_CariHesap.cari_unvan2 = ".";
                            _Mikro_CariHesap.cari_vdaire_no = _currentAccount.citizenNumber.getstring();
                        }
                        else if (_currentAccount.companyType.getstring() == "Tuzel")
                        {
                            // A company name longer than 125 characters is split at the last space
                            // within its first 125 characters. The part before that space becomes
                            // the first title line and the rest becomes the second.
                            if (_currentAccount.companyName.getstring().Length > 125)
                            {
                                var _kayma = _currentAccount.companyName.getstring().ToUpper().Substring(0, 125).LastIndexOf(' ');

                                _Mikro_CariHesap.cari_unvan1 = _currentAccount.companyName.getstring().Substring(0, _kayma).Trim().ToUpper();
                                _Mikro_CariHesap.cari_unvan2 = _currentAccount.companyName.getstring().Substring(_kayma).Trim().ToUpper();
                            }
                            else
                            {
                                _Mikro_CariHesap.cari_unvan1 = _currentAccount.companyName.getstringtrimupper();
                            }

                            // For Tuzel accounts the tax number fills both the tax number field
                            // and the tax identity field.
                            _Mikro_CariHesap.cari_vdaire_no = _currentAccount.taxNumber.getstring();
                            _Mikro_CariHesap.cari_VergiKimlikNo = _currentAccount.taxNumber.getstring();
                        }
                        // The merchantId is kept on the card twice: as an integer in
                        // cari_SpecRECno and as text in cari_special1.
                        _Mikro_CariHesap.cari_SpecRECno = _currentAccount.merchantId.Tamsayi();
                        _Mikro_CariHesap.cari_special1 = _currentAccount.merchantId.ToString();
                        _Mikro_CariHesap.cari_vdaire_adi = _currentAccount.taxOfficeName.getstringtrimupper();
                        _Mikro_CariHesap.cari_vergidairekodu = _currentAccount.taxOfficeCode.getstringtrimupper();
                        _Mikro_CariHesap.cari_KEP_adresi = _currentAccount.kepEmail.getstring();
                        _Mikro_CariHesap.cari_sicil_no = _currentAccount.tradeRegistrationNumber.getstring();
                        _Mikro_CariHesap.cari_wwwadresi = _currentAccount.webSite.getstring();
                        _Mikro_CariHesap.cari_EMail = _currentAccount.email.getstring();
                        _Mikro_CariHesap.cari_mutabakat_mail_adresi = _currentAccount.email.getstring();
                        _Mikro_CariHesap.cari_CepTel = _currentAccount.phoneNumber.getstring();
                        _Mikro_CariHesap.cari_mersis_no = _currentAccount.mersisNumber.getstring();
                        _Mikro_CariHesap.cari_kisi_kimlik_bilgisi_diger_aciklama = _currentAccount.cargoVKN.getstring();
                        _Mikro_CariHesap.cari_gonderionayi_sms = _currentAccount.smsConfirmation.getbool();
                        _Mikro_CariHesap.cari_muh_kod = "120.01.001";
                        // Holds the negation of isActive, so an inactive merchant gets true here
                        // and an active one gets false.
                        _Mikro_CariHesap.cari_CRM_sistemine_aktar_fl = !_currentAccount.isActive.getbool();
                        _Mikro_CariHesap.cari_istasyon_cari_kodu = _currentAccount.paymentExpCode120.getstring();
                        // Creation and last-update time and user are set to the same moment and
                        // the same ERP user, on this card and on every row created below.
                        _Mikro_CariHesap.cari_create_date = DateTime.Now;
                        _Mikro_CariHesap.cari_lastup_date = DateTime.Now;
                        _Mikro_CariHesap.cari_create_user = o.session.erp.erpuserno;
                        _Mikro_CariHesap.cari_lastup_user = o.session.erp.erpuserno;
                        _Mikro_CariHesap.cari_fileid = 31;
                        _Mikro_CariHesap.cari_baglanti_tipi = 0;
                        _Mikro_CariHesap.cari_def_efatura_cinsi = 1;
                        _Mikro_CariHesap.cari_doviz_cinsi1 = 255;
                        _Mikro_CariHesap.cari_doviz_cinsi2 = 255;
                        _Mikro_CariHesap.cari_KurHesapSekli = 1;
                        _Mikro_CariHesap.cari_satis_fk = 1;
                        _Mikro_CariHesap.cari_fatura_adres_no = 1;
                        _Mikro_CariHesap.cari_sevk_adres_no = 1;
                        _Mikro_CariHesap.cari_Guid = Guid.NewGuid();
                        // The result of this insert replaces dc. On failure the transaction is
                        // rolled back before anything else is written, so no partial account
                        // survives.
                        dc = _Mikro_CariHesap.Insert(sqlComm, o);
                        if (!dc.Basarili)
                        {
                            sqlTrans.Rollback();
                            _Entegrasyon_Obdevia.ent_Basarili = false;
                            _Entegrasyon_Obdevia.ent_sonuc = dc.Sonuc + "120 Cari  Kayıt Yapılamadı.";
                            _Entegrasyon_Obdevia.Update(sqlComm);

                            dc.Sonuc = "120 Cari  Kayıt Yapılamadı.";
                            dc.Basarili = false;
                            return dc;
                        }

                        // The link row ties the new 120 code to the merchantId and the payment
                        // code. Its ch_disyazilim_id is the column read by the duplicate check at
                        // the top of this method.
                        _REEL_Cari_Hesaplar.Temizle();
                        _REEL_Cari_Hesaplar.ch_carikod = _CariKod120;
                        _REEL_Cari_Hesaplar.ch_createdate = DateTime.Now;
                        _REEL_Cari_Hesaplar.ch_lastupuser = o.session.erp.erpuserno;
                        _REEL_Cari_Hesaplar.ch_createuser = o.session.erp.erpuserno;
                        _REEL_Cari_Hesaplar.ch_lastupdate = DateTime.Now;
                       _REEL_Cari_Hesaplar.ch_disyazilim_id= _currentAccount.merchantId.Tamsayi();
                       _REEL_Cari_Hesaplar.ch_tahsilat_carikod= _currentAccount.paymentExpCode120.getstring();
                        // Copies the card's Guid, so the link row and the ERP card carry the same
                        // identifier.
                        _REEL_Cari_Hesaplar.ch_guid = _Mikro_CariHesap.cari_Guid;
                        _REEL_Cari_Hesaplar.Insert(sqlComm);

                        // The same card object is reused for the 320 account. Only the Guid, code,
                        // ledger code, connection type and payment code change; the title, tax
                        // data, contact data and flags carry over from the 120 card.
                        _Mikro_CariHesap.cari_Guid = Guid.NewGuid();
                        _Mikro_CariHesap.cari_kod = _CariKod320;
                        _Mikro_CariHesap.cari_muh_kod = "320.01.001";
                        _Mikro_CariHesap.cari_baglanti_tipi = 1;
                        _Mikro_CariHesap.cari_istasyon_cari_kodu = _currentAccount.paymentExpCode320.getstring();

                        dc = _Mikro_CariHesap.Insert(sqlComm, o);
                        if (!dc.Basarili)
                        {
                            sqlTrans.Rollback();
                            _Entegrasyon_Obdevia.ent_Basarili = false;
                            _Entegrasyon_Obdevia.ent_sonuc = dc.Sonuc + "320 Cari  Kayıt Yapılamadı.";
                            _Entegrasyon_Obdevia.Update(sqlComm);

                            dc.Sonuc = "320 Cari  Kayıt Yapılamadı.";
                            dc.Basarili = false;
                            return dc;
                        }



                        // Clears the link object before filling the 320 link row, so nothing from
                        // the 120 row carries over.
                        _REEL_Cari_Hesaplar.Temizle();
                        _REEL_Cari_Hesaplar.ch_carikod = _CariKod320;
                        _REEL_Cari_Hesaplar.ch_createdate = DateTime.Now;
                        _REEL_Cari_Hesaplar.ch_lastupuser = o.session.erp.erpuserno;
                        _REEL_Cari_Hesaplar.ch_createuser = o.session.erp.erpuserno;
                        _REEL_Cari_Hesaplar.ch_lastupdate = DateTime.Now;
                       _REEL_Cari_Hesaplar.ch_tahsilat_carikod= _currentAccount.paymentExpCode320.getstring();
                        _REEL_Cari_Hesaplar.ch_disyazilim_id= _currentAccount.merchantId.Tamsayi();
                        _REEL_Cari_Hesaplar.ch_guid = _Mikro_CariHesap.cari_Guid;
                        _REEL_Cari_Hesaplar.Insert(sqlComm);

                        // One address row is built and inserted twice, once for each account. The
                        // 120 row is written first.
                        _Mikro_CariHesap_Adresleri.Temizle();
                        _Mikro_CariHesap_Adresleri.adr_create_date = DateTime.Now;
                        _Mikro_CariHesap_Adresleri.adr_lastup_date = DateTime.Now;
                        _Mikro_CariHesap_Adresleri.adr_create_user = o.session.erp.erpuserno;
                        _Mikro_CariHesap_Adresleri.adr_lastup_user = o.session.erp.erpuserno;
                        _Mikro_CariHesap_Adresleri.adr_fileid = 32;
                        _Mikro_CariHesap_Adresleri.adr_cari_kod = _CariKod120;
                        // An invoice address always takes address number 1. Otherwise AdresNoAl
                        // supplies a number for the 120 code, and if that call reports failure the
                        // number falls back to 2.
                        if (_currentAccount.invoiceAddress.isInvoiceAddress)
                        {
                            _Mikro_CariHesap_Adresleri.adr_adres_no = 1;
                        }
                        else
                        {
                            dc = _CariHesapAdresMdl.AdresNoAl(o, _Mikro_CariHesap_Adresleri.adr_cari_kod);
                            if (!dc.Basarili)
                            {
                                _Mikro_CariHesap_Adresleri.adr_adres_no = 2;
                            }
                            else
                                _Mikro_CariHesap_Adresleri.adr_adres_no = dc.Sonuc.Tamsayi();
                        }



                        _Mikro_CariHesap_Adresleri.adr_Adres_kodu = _currentAccount.invoiceAddress.merchantAddressId.getstring();
                        _Mikro_CariHesap_Adresleri.adr_il = _currentAccount.invoiceAddress.city.getstringtrimupper();
                        _Mikro_CariHesap_Adresleri.adr_ilce = _currentAccount.invoiceAddress.district.getstringtrimupper();
                        // The country is set to a fixed value and is not read from the DTO.
                        _Mikro_CariHesap_Adresleri.adr_ulke = "TÜRKİYE";
                        _Mikro_CariHesap_Adresleri.adr_mahalle = _currentAccount.invoiceAddress.avenue.getstringtrimupper();
                        // A 4-character postal code gets a leading zero, so "6100" is stored as
                        // "06100". Any other length is stored as received.
                        if (_currentAccount.invoiceAddress.postal_code.getstring().Length.Tamsayi() == 4)
                            _Mikro_CariHesap_Adresleri.adr_posta_kodu = "0" + _currentAccount.invoiceAddress.postal_code.getstring();
                        else
                            _Mikro_CariHesap_Adresleri.adr_posta_kodu = _currentAccount.invoiceAddress.postal_code.getstring();

                        _Mikro_CariHesap_Adresleri.adr_temsilci_kodu = _Mikro_CariHesap_Personel.cari_per_kod.getstring();
                        // An address over 50 characters is split at the last space within its
                        // first 50 characters. The part before the space goes to adr_cadde and the
                        // rest goes to adr_sokak. If that rest is still longer than 50 characters
                        // after trimming, only the 50 characters starting at the split are kept.
                        // For example, with a 120-character address and its last early space at
                        // index 44, cadde holds characters 0 to 43 and sokak holds characters 44
                        // to 93 trimmed.
                        if (_currentAccount.invoiceAddress.address.getstring().Length > 50)
                        {
                            var _kayma = _currentAccount.invoiceAddress.address.getstring().Substring(0, 50).LastIndexOf(' ');

                            _Mikro_CariHesap_Adresleri.adr_cadde = _currentAccount.invoiceAddress.address.getstring().Substring(0, _kayma).Trim().ToUpper();
                            if (_currentAccount.invoiceAddress.address.getstring().Substring(_kayma).Trim().ToUpper().Length > 50)
                            {
                                _Mikro_CariHesap_Adresleri.adr_sokak = _currentAccount.invoiceAddress.address.getstring().Substring(_kayma, 50).Trim().ToUpper();
                            }
                            else
                            {
                                _Mikro_CariHesap_Adresleri.adr_sokak = _currentAccount.invoiceAddress.address.getstring().Substring(_kayma).Trim().ToUpper();
                            }

                        }
                        else
                            _Mikro_CariHesap_Adresleri.adr_cadde = _currentAccount.invoiceAddress.address.getstringtrimupper();

                        _Mikro_CariHesap_Adresleri.adr_Guid = Guid.NewGuid();

                        // The external address id is parsed to an integer and stored as the row's
                        // SpecRECno.
                        _Mikro_CariHesap_Adresleri.adr_SpecRECno= _currentAccount.invoiceAddress.merchantAddressId.getstring().Tamsayi() ;

                        dc = _Mikro_CariHesap_Adresleri.Insert(sqlComm, o);
                        if (!dc.Basarili)
                        {
                            sqlTrans.Rollback();
                            _Entegrasyon_Obdevia.ent_Basarili = false;
                            _Entegrasyon_Obdevia.ent_sonuc = dc.Sonuc + "120 Cari Adres  Kayıt Yapılamadı.";
                            _Entegrasyon_Obdevia.Update(sqlComm);

                            dc.Sonuc = "120 Cari Adres  Kayıt Yapılamadı.";
                            dc.Basarili = false;
                            return dc;
                        }

                        // The 320 address row gets a new Guid but keeps every other field,
                        // including the address number chosen for the 120 code.
                        _Mikro_CariHesap_Adresleri.adr_Guid = Guid.NewGuid();
                        _Mikro_CariHesap_Adresleri.adr_cari_kod = _CariKod320;

                        dc = _Mikro_CariHesap_Adresleri.Insert(sqlComm, o);
                        if (!dc.Basarili)
                        {
                            sqlTrans.Rollback();
                            _Entegrasyon_Obdevia.ent_Basarili = false;
                            _Entegrasyon_Obdevia.ent_sonuc = dc.Sonuc + "320 Cari Adres  Kayıt Yapılamadı.";
                            _Entegrasyon_Obdevia.Update(sqlComm);

                            dc.Sonuc = "320 Cari Adres  Kayıt Yapılamadı.";
                            dc.Basarili = false;
                            return dc;
                        }


                        // Each merchant user becomes a contact on both accounts. With an empty
                        // list no contact rows are written and the method still commits.
                        foreach (MerchantUserDto item in _currentAccount.merchantUsers)
                        {
                            _Mikro_CariHesap_Yetkili.Temizle();
                            _Mikro_CariHesap_Yetkili.mye_create_date = DateTime.Now;
                            _Mikro_CariHesap_Yetkili.mye_lastup_date = DateTime.Now;
                            _Mikro_CariHesap_Yetkili.mye_create_user = o.session.erp.erpuserno;
                            _Mikro_CariHesap_Yetkili.mye_lastup_user = o.session.erp.erpuserno;
                            _Mikro_CariHesap_Yetkili.mye_fileid = 33;
                            _Mikro_CariHesap_Yetkili.mye_cari_kod = _CariKod120;
                            // Contacts are always attached to address number 1, whatever number
                            // the address row above received.
                            _Mikro_CariHesap_Yetkili.mye_adres_no = 1;

                            _Mikro_CariHesap_Yetkili.mye_isim = item.firstName.getstringtrimupper();
                            _Mikro_CariHesap_Yetkili.mye_soyisim = item.lastName.getstringtrimupper();
                            // The user's title is stored in mye_es_isim.
                            _Mikro_CariHesap_Yetkili.mye_es_isim = item.title.getstringtrimupper();
                            _Mikro_CariHesap_Yetkili.mye_tc_kimlikno = item.identityNumber.getstringtrimupper();
                            _Mikro_CariHesap_Yetkili.mye_cep_telno = item.phone.getstring();
                            _Mikro_CariHesap_Yetkili.mye_email_adres = item.email.getstring();
                            _Mikro_CariHesap_Yetkili.mye_Guid = Guid.NewGuid();
                            // The external user id is parsed to an integer and stored as the
                            // contact's SpecRECno.
                            _Mikro_CariHesap_Yetkili.mye_SpecRECno= item.merchantUserId.getstring().Tamsayi();
                            dc = _Mikro_CariHesap_Yetkili.Insert(sqlComm, o);
                            if (!dc.Basarili)
                            {
                                sqlTrans.Rollback();
                                _Entegrasyon_Obdevia.ent_Basarili = false;
                                _Entegrasyon_Obdevia.ent_sonuc = dc.Sonuc + "120 Cari Yetkili  Kayıt Yapılamadı.";
                                _Entegrasyon_Obdevia.Update(sqlComm);

                                dc.Sonuc = "120 Cari Yetkili  Kayıt Yapılamadı.";
                                dc.Basarili = false;
                                return dc;
                            }

                            // The second insert copies the same contact to the 320 account,
                            // changing only the Guid and the account code.
                            _Mikro_CariHesap_Yetkili.mye_Guid = Guid.NewGuid();
                            _Mikro_CariHesap_Yetkili.mye_cari_kod = _CariKod320;

                            dc = _Mikro_CariHesap_Yetkili.Insert(sqlComm, o);
                            if (!dc.Basarili)
                            {
                                sqlTrans.Rollback();
                                _Entegrasyon_Obdevia.ent_Basarili = false;
                                _Entegrasyon_Obdevia.ent_sonuc = dc.Sonuc + "320 Cari Yetkili  Kayıt Yapılamadı.";
                                _Entegrasyon_Obdevia.Update(sqlComm);

                                dc.Sonuc = "320 Cari Yetkili  Kayıt Yapılamadı.";
                                dc.Basarili = false;
                                return dc;
                            }
                        }
                 
                        // The caller always receives the 120 code on success, even though the last
                        // insert was for a 320 row.
                        dc.Sonuc = _CariKod;

                        // The transaction is committed before the log row is marked successful.
                        sqlTrans.Commit();
                        _Entegrasyon_Obdevia.ent_Basarili = true;
                        _Entegrasyon_Obdevia.Update(sqlComm);
                    }
                    catch (Exception e)
                    {

                        // Any exception thrown after BeginTransaction lands here, from either a
                        // query or a string operation. The transaction is rolled back, the
                        // exception text plus "Genel" goes into the log row, and the same text is
                        // returned in Sonuc.
                        sqlTrans.Rollback();
                        _Entegrasyon_Obdevia.ent_Basarili = false;
                        _Entegrasyon_Obdevia.ent_sonuc = e.getstring() + "Genel";
                        _Entegrasyon_Obdevia.Update(sqlComm);

                        dc.Sonuc = e.getstring();
                        dc.Basarili = false;
                        return dc;
                    }

                    // This line is reached only after the commit path, because every failure
                    // inside the try returns early.
                    dc.Basarili = true;

                }
            }
            catch (Exception e)
            {
                // Catches failures outside the transaction block, such as opening the connection,
                // switching the database, inserting or reloading the log row, or an exception
                // thrown from the inner catch itself. No log row update happens here.
                dc.Basarili = false;
                dc.Sonuc = e.ToString();
            }
            return dc;
        }

        /// <summary>
        /// Uses the same local-or-remote switch as AddCurrentAccount. The local path calls
        /// AddCreateAccount340Lokal; the remote path sends merchantId as text to
        /// apireel/api_ObdeVia/AddCreateAccount340.
        /// </summary>
        public DefaultReturn AddCreateAccount340(string merchantId)
        {
            DefaultReturn dc = new DefaultReturn();

            if (o.session.localdencalis.getbool())
                dc = AddCreateAccount340Lokal(merchantId);
            else
                dc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/AddCreateAccount340", new List<string>() { merchantId.getstring() }, session,GetType().ToString());

            return dc;
        }
    }
}
