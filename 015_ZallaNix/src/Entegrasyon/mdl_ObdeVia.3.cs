/*
 * Sends integration requests for current accounts, company info and orders either to local
 * database code or to the remote API at session.apipath, depending on the session's localdencalis
 * flag. On the local path for current accounts, the JSON of the request is first logged as a row
 * in REEL_OBDEVIA_ENTEGRASYON. The address fields are then checked, and inside one transaction the
 * code either updates the account that REEL_CARI_HESAPLAR maps to merchantShipperId or creates a
 * new account under a generated 320.99. code, with its address and mapping row. The log row's
 * ent_Basarili and ent_sonuc are updated to record the outcome. CompanyInfoLokal only writes the
 * log row, and CreateOrder hands its DTO to CreateOrderLokal or to the API.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using DalleDex.Entegrasyon;
using DalleDex.SatisYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using static TeldaRia.enumarations;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_ObdeVia : BaseModel
    {
        /// <summary>
        /// Mikro ERP sistemine cari hesap aktar.
        /// </summary>
        public DefaultReturn CargoAddCurrentAccount(CargoAddCurrentAccountDto _currentAccount)
        {
            // When localdencalis is true the DTO goes straight to CargoAddCurrentAccountLokal;
            // otherwise it is serialised to JSON and posted to the
            // apireel/api_ObdeVia/CargoAddCurrentAccount endpoint, and that call's DefaultReturn
            // is handed back unchanged.
            DefaultReturn res = new DefaultReturn();


            /// Lokalde Çalışıyorsak
            if (Tools.getbool(
                o.session.localdencalis
                ))
            {
                res = CargoAddCurrentAccountLokal(_currentAccount);
            }
            else
            {
                /// api
                res = StaticClasses.GetApiSonuc2(
                    session.apipath + @"apireel/api_ObdeVia/CargoAddCurrentAccount",
                    new List<string>() { Tools.tojson(_currentAccount) },
                    session,
                    this.GetType().ToString()
                    );
            }

            return res;
        }
        /// <summary>
        /// Mikro ERP sistemine cari hesap aktar.
        /// </summary>
        public DefaultReturn CargoAddCurrentAccountLokal(CargoAddCurrentAccountDto _currentAccount)
        {
            // Basarili starts false from the constructor and is set true only at the end of the
            // outer try, after the inner block has committed.
            DefaultReturn res = new DefaultReturn();
            try
            {
                // The connection lives only for this call; the using block closes it on every
                // return path, including the early validation returns.
                using (SqlConnection cn = new SqlConnection(
                    o.connectionstring
                ))
                {
                    cn.Open();

                    SqlCommand sqlComm = cn.CreateCommand();
                    // The connection string may point elsewhere, so the command is switched to the
                    // ERP database named in the session before any table is touched.
                    sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets every command on this connection run without a time
                    // limit.
                    sqlComm.CommandTimeout = 0;
                    /// Cari Kaydı
                    CARI_HESAPLAR k_cari_card = new CARI_HESAPLAR();
                    /// Cari Adres
                    CARI_HESAP_ADRESLERI k_cari_adress = new CARI_HESAP_ADRESLERI();
                    /// Personel Kodu
                    CARI_PERSONEL_TANIMLARI k_cari_per = new CARI_PERSONEL_TANIMLARI();
                    /// Yetkili Kaydı
                    CARI_HESAP_YETKILILERI t_cari_sales_order = new CARI_HESAP_YETKILILERI();
                    MUHASEBE_HESAP_PLANI k_muh_hesap_plani = new MUHASEBE_HESAP_PLANI();
                    // Bound to the shared command; this object is used both to look up the
                    // merchantShipperId mapping and, on the create path, to insert the new mapping
                    // row.
                    REEL_CARI_HESAPLAR set_REEL_CARI_HESAPLAR = new REEL_CARI_HESAPLAR(sqlComm);

                    CARI_HESAP_ADRESLERI_MDL adressesMDL = new CARI_HESAP_ADRESLERI_MDL();
                    // Filled only on the create path; cari_kodu further down is the value that
                    // ends up in res.Sonuc.
                    string cari_kod = "";
                    /// Logu atalım.
                    REEL_OBDEVIA_ENTEGRASYON insert_REEL_OBDEVIA_ENTEGRASYON = new REEL_OBDEVIA_ENTEGRASYON(sqlComm);
                    // Temizle resets the log object before its fields are set, so nothing from a
                    // previous state leaks into the new log row.
                    insert_REEL_OBDEVIA_ENTEGRASYON.Temizle();
                    insert_REEL_OBDEVIA_ENTEGRASYON.CreatedDate = DateTime.Now;
                    insert_REEL_OBDEVIA_ENTEGRASYON.ent_metot = "CargoAddCurrentAccount";
                    insert_REEL_OBDEVIA_ENTEGRASYON.ent_icerik = Tools.tojson(_currentAccount);

                    // The insert runs before any transaction exists, so the log row is committed
                    // on its own and stays in place even when the account work below is rolled
                    // back.
                    DefaultReturn insertId_REEL_OBDEVIA_ENTEGRASYON = insert_REEL_OBDEVIA_ENTEGRASYON.Insert(sqlComm);

                    // The row is read back by the Id that Insert returned in Sonuc, so the object
                    // holds the stored row before the later Update calls change its ent_Basarili
                    // and ent_sonuc.
                    sqlComm.CommandText = "select * from REEL_OBDEVIA_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@Id", insertId_REEL_OBDEVIA_ENTEGRASYON.Sonuc);
                    insert_REEL_OBDEVIA_ENTEGRASYON.ReadData(sqlComm);
                    // Every account, address and mapping write from here on goes through this
                    // transaction; each failure branch rolls it back before writing the error into
                    // the log row and returning.
                    SqlTransaction tran = sqlComm.Connection.BeginTransaction();
                    sqlComm.Transaction = tran;


                    string cari_kodu = "";
                    // Any exception thrown in this block, including one from the name or address
                    // splitting, is caught below, which rolls back, logs the exception text and
                    // returns it.
                    try
                    {

                        // The invoice address is checked in a fixed order: plate code, city,
                        // district, address, postal code. The first empty field stops the call,
                        // and its message goes to both the log row and res.Sonuc.
                        if (Tools.getstring(_currentAccount.invoiceAddress.plateCode) == "")
                        {
                            tran.Rollback();

                            insert_REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                            insert_REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = "Şehir Kodu Boş Olamaz!";
                            insert_REEL_OBDEVIA_ENTEGRASYON.Update(sqlComm);
                            res.Sonuc = "Şehir  Kodu Boş Olamaz!";
                            res.Basarili = false;
                            return res;
                        }

                        if (Tools.getstring(_currentAccount.invoiceAddress.city) == "")
                        {
                            tran.Rollback();

                            insert_REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                            insert_REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = "Şehir Boş Olamaz!";
                            insert_REEL_OBDEVIA_ENTEGRASYON.Update(sqlComm);
                            res.Sonuc = "Şehir Boş Olamaz!";
                            res.Basarili = false;
                            return res;
                        }

                        if (Tools.getstring(_currentAccount.invoiceAddress.district) == "")
                        {
                            tran.Rollback();

                            insert_REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                            insert_REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = "İlce Boş Olamaz!";
                            insert_REEL_OBDEVIA_ENTEGRASYON.Update(sqlComm);
                            res.Sonuc = "İlce Boş Olamaz!";
                            res.Basarili = false;
                            return res;
                        }

                        if (Tools.getstring(_currentAccount.invoiceAddress.address) == "")
                        {
                            tran.Rollback();

                            insert_REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                            insert_REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = "Adres Boş Olamaz!";
                            insert_REEL_OBDEVIA_ENTEGRASYON.Update(sqlComm);
                            res.Sonuc = "Adres Boş Olamaz!";
                            res.Basarili = false;
                            return res;
                        }

                        if (Tools.getstring(_currentAccount.invoiceAddress.postal_code) == "")
                        {
                            tran.Rollback();

                            insert_REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                            insert_REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = "Posta Kodu Boş Olamaz!";
                            insert_REEL_OBDEVIA_ENTEGRASYON.Update(sqlComm);
                            res.Sonuc = "Posta Kodu Boş  Olamaz!";
                            res.Basarili = false;
                            return res;
                        }

                        // The D2 format pads the plate code to two digits, so 6 becomes "06".
                        var formatplaka = _currentAccount.invoiceAddress.plateCode.ToString("D2");

                        // REEL_CARI_HESAPLAR maps the external merchantShipperId to an ERP account
                        // code. A hit means this merchant was imported before and takes the update
                        // branch; a miss creates a new account.
                        sqlComm.CommandText = "select  TOP 1 * from REEL_CARI_HESAPLAR WITH (NOLOCK) WHERE ch_disyazilim_id= @ch_disyazilim_id";
                        sqlComm.Parameters.Clear();
                        sqlComm.Parameters.AddWithValue("@ch_disyazilim_id", Tools.getstring(_currentAccount.merchantShipperId));

                        // ReadData returns whether a mapping row was found, and it loads
                        // ch_carikod, which is used both to read the account card and as the
                        // address owner.
                        if (set_REEL_CARI_HESAPLAR.ReadData(sqlComm))
                        {
                            cari_kodu = Tools.getstring(set_REEL_CARI_HESAPLAR.ch_carikod);
                            // If the mapping exists but the account card it points to cannot be
                            // read as a single record, the transaction is rolled back and the call
                            // fails without creating a new account.
                            if (!k_cari_card.ReadData(sqlComm, Tools.getstring(set_REEL_CARI_HESAPLAR.ch_carikod), o.session.erp.erpversiyon, okumaTipi.Tekil).Basarili)
                            {
                                tran.Rollback();

                                insert_REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                                insert_REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = res.Sonuc + "120 Cari Kodu Hesap Bulunamadı";
                                insert_REEL_OBDEVIA_ENTEGRASYON.Update(sqlComm);
                                res.Sonuc = "120 Cari Hesap Bulunamadı.";
                                res.Basarili = false;
                                return res;
                            }

                            /// Güncelle
                            if (Tools.getstring(_currentAccount.companyName).Length > 125)
                            {
                                // Names longer than 125 characters are split at the last space
                                // within the first 125 characters. Example: a 140-character name
                                // whose last such space is at index 118 puts characters 0–117 into
                                // unvan1 and the trimmed rest into unvan2. If there is no space,
                                // LastIndexOf returns -1, Substring throws and the catch below
                                // rolls back.
                                var SpaceLocation = Tools.getstring(_currentAccount.companyName).ToUpper().Substring(0, 125).LastIndexOf(' ');
                                k_cari_card.cari_unvan1 = Tools.getstring(_currentAccount.companyName).Substring(0, SpaceLocation).Trim().ToUpper();
                                k_cari_card.cari_unvan2 = Tools.getstring(_currentAccount.companyName).Substring(SpaceLocation).Trim().ToUpper();
                            }
                            else
                            {
                                k_cari_card.cari_unvan1 = Tools.getstringtrimupper(_currentAccount.companyName);
                            }
                            k_cari_card.cari_vdaire_no = Tools.getstring(_currentAccount.taxNumber);
                            k_cari_card.cari_VergiKimlikNo = Tools.getstring(_currentAccount.taxNumber);
                            // The external id is stored twice on the card, as a number in
                            // cari_SpecRECno and as text in cari_special1.
                            k_cari_card.cari_SpecRECno = Tools.Tamsayi(_currentAccount.merchantShipperId);
                            k_cari_card.cari_special1 = _currentAccount.merchantShipperId.ToString();
                            k_cari_card.cari_vdaire_adi = Tools.getstringtrimupper(_currentAccount.taxOfficeName);
                            k_cari_card.cari_EMail = Tools.getstring(_currentAccount.email);
                            k_cari_card.cari_mutabakat_mail_adresi = Tools.getstring(_currentAccount.email);
                            k_cari_card.cari_CepTel = Tools.getstring(_currentAccount.phoneNumber);
                            // Both update and create give the account the same fixed ledger code,
                            // 320.01.001, so an existing card's ledger code is overwritten on
                            // every update.
                            k_cari_card.cari_muh_kod = "320.01.001";
                            k_cari_card.cari_baglanti_tipi = 1;
                            k_cari_card.cari_gonderionayi_email = true;
                            // The CRM transfer flag is the inverse of isActive: an inactive
                            // merchant gets true, an active one gets false.
                            k_cari_card.cari_CRM_sistemine_aktar_fl = !Tools.getbool(_currentAccount.isActive);
                            k_cari_card.cari_istasyon_cari_kodu = Tools.getstring(_currentAccount.paymentExpCode);
                            k_cari_card.cari_lastup_date = DateTime.Now;
                            k_cari_card.cari_lastup_user = o.session.erp.erpuserno;
                            // The log-insert result variable is reused for the card update result,
                            // which is safe here because the log Id has already been used to read
                            // the row back.
                            insertId_REEL_OBDEVIA_ENTEGRASYON = k_cari_card.Update(sqlComm, this.o);
                            if (!insertId_REEL_OBDEVIA_ENTEGRASYON.Basarili)
                            {
                                tran.Rollback();

                                insert_REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                                insert_REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = insertId_REEL_OBDEVIA_ENTEGRASYON.Sonuc + "120 Cari Hesap Güncellenemedi";
                                insert_REEL_OBDEVIA_ENTEGRASYON.Update(sqlComm);
                                res.Sonuc = "120 Cari Hesap Hesap Güncellenemedi.";
                                res.Basarili = false;
                                return res;
                            }

                            // Only address number 1 of the mapped account is updated. If that
                            // address row does not exist, no address is written and the update
                            // branch still goes on to commit.
                            sqlComm.CommandText = @"SELECT  top  1 *  FROM CARI_HESAP_ADRESLERI with (nolock) where adr_cari_kod=@Cari and adr_adres_no=1";
                            /// 1 numaralı fatura adresi
                            sqlComm.Parameters.Clear();
                            sqlComm.Parameters.AddWithValue("@AdresNo", 1);
                            sqlComm.Parameters.AddWithValue("@Cari", Tools.getstring(set_REEL_CARI_HESAPLAR.ch_carikod));


                            if (k_cari_adress.ReadData(sqlComm, o.session.erp.erpversiyon).Basarili)
                            {
                                // The loaded address row is overwritten field by field, so values
                                // not set here keep what the database already had.
                                k_cari_adress.adr_lastup_date = DateTime.Now;
                                k_cari_adress.adr_lastup_user = o.session.erp.erpuserno;
                                k_cari_adress.adr_fileid = 32;
                                k_cari_adress.adr_cari_kod = Tools.getstring(set_REEL_CARI_HESAPLAR.ch_carikod);
                                k_cari_adress.adr_adres_no = 1;
                                k_cari_adress.adr_il = Tools.getstringtrimupper(_currentAccount.invoiceAddress.city);
                                k_cari_adress.adr_ilce = Tools.getstringtrimupper(_currentAccount.invoiceAddress.district);
                                k_cari_adress.adr_ulke = "TÜRKİYE";
                                /// Mahalle
                                k_cari_adress.adr_mahalle = Tools.getstringtrimupper(_currentAccount.invoiceAddress.avenue);
                                // A four-digit postal code gets a leading zero, so "6100" becomes
                                // "06100"; codes of any other length are stored as given.
                                if (Tools.Tamsayi(Tools.getstring(_currentAccount.invoiceAddress.postal_code).Length) == 4) // posta kodu 4 ise başına 0 koyuyoruz.
                                {
                                    k_cari_adress.adr_posta_kodu = "0" + Tools.getstring(_currentAccount.invoiceAddress.postal_code);
                                }
                                else
                                {
                                    k_cari_adress.adr_posta_kodu = Tools.getstring(_currentAccount.invoiceAddress.postal_code);
                                }
                                k_cari_adress.adr_temsilci_kodu = Tools.getstring(k_cari_per.cari_per_kod);
                                // Addresses longer than 50 characters are split at the last space
                                // within the first 50: the part before it goes to adr_cadde and
                                // the rest to adr_sokak. If the rest is still over 50 characters,
                                // only the 50 characters starting at that space are kept before
                                // trimming. Example: a 120-character address whose last space in
                                // the first 50 is at index 46 gives cadde characters 0–45 and
                                // sokak characters 46–95 trimmed, and the tail is dropped.
                                if (Tools.getstring(_currentAccount.invoiceAddress.address).Length > 50)
                                {
                                    var SpaceLocation = Tools.getstring(_currentAccount.invoiceAddress.address).Substring(0, 50).LastIndexOf(' ');

                                    k_cari_adress.adr_cadde = Tools.getstring(_currentAccount.invoiceAddress.address).Substring(0, SpaceLocation).Trim().ToUpper();
                                    if (Tools.getstring(_currentAccount.invoiceAddress.address).Substring(SpaceLocation).Trim().ToUpper().Length > 50)
                                    {
                                        k_cari_adress.adr_sokak = Tools.getstring(_currentAccount.invoiceAddress.address).Substring(SpaceLocation, 50).Trim().ToUpper();
                                    }
                                    else
                                    {
                                        k_cari_adress.adr_sokak = Tools.getstring(_currentAccount.invoiceAddress.address).Substring(SpaceLocation).Trim().ToUpper();
                                    }
                                }
                                else
                                {
                                    k_cari_adress.adr_cadde = Tools.getstringtrimupper(_currentAccount.invoiceAddress.address);
                                }

                                // The address update result overwrites res, so a failure message
                                // from it is prefixed to the log text before res.Sonuc is replaced
                                // with the fixed message.
                                res = k_cari_adress.Update(sqlComm, this.o);
                                if (!res.Basarili)
                                {
                                    tran.Rollback();

                                    insert_REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                                    insert_REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = res.Sonuc + "320 Cari Adres  Kayıt Yapılamadı.";
                                    insert_REEL_OBDEVIA_ENTEGRASYON.Update(sqlComm);
                                    res.Sonuc = "320 Cari Adres  Kayıt Yapılamadı.";
                                    res.Basarili = false;
                                    return res;
                                }
                            }
                        }
                        else
                        {

                            // New accounts are numbered under the prefix 320.99. followed by six
                            // digits, for a total length of 13, which matches the len(cari_kod)=13
                            // filter.
                            string CCOD = "320.99.";
                            // Because every matching code has the same length and zero-padded
                            // digits, the descending text sort returns the highest number used so
                            // far.
                            sqlComm.CommandText = "select top 1 cari_kod from CARI_HESAPLAR with(NOLOCK) where cari_kod like @cariKod  and len(cari_kod)=13 order by cari_kod desc";
                            sqlComm.Parameters.Clear();
                            sqlComm.Parameters.AddWithValue("@cariKod", Tools.mysearch(CCOD));

                            /// Öncelikle CariKodlarına bir bakalım en son hangi cari kod verilmiş Kontrol edelim.
                            string cariKod = Tools.getstring(sqlComm.ExecuteScalar());
                            int resultsonCariKodu = 1;

                            // When no code with this prefix exists yet, numbering starts at 1.
                            if (String.IsNullOrEmpty(cariKod))
                            {
                                resultsonCariKodu = 1;
                            }
                            else
                            {
                                // Removing the prefix leaves the digit part: "320.99.000041" gives
                                // "000041", which Tamsayi turns into 41, so the next number is 42.
                                var cari = cariKod.Replace(CCOD, "");
                                resultsonCariKodu = Tools.Tamsayi(cari) + 1;
                            }


                            // D6 pads the number back to six digits, so 42 becomes
                            // "320.99.000042".
                            cari_kod = CCOD + resultsonCariKodu.ToString("D6");
                            // The card object is cleared before it is filled, so fields the insert
                            // does not set here fall back to whatever Temizle sets.
                            k_cari_card.Temizle();

                            cari_kodu = cari_kod;
                            // cari_kodu is set to the new code here so that the mapping row, the
                            // address and the final res.Sonuc all use it.
                            k_cari_card.cari_kod = cari_kodu;


                            // Same 125-character name split as on the update path, with the same
                            // behaviour when there is no space.
                            if (Tools.getstring(_currentAccount.companyName).Length > 125)
                            {
                                var SpaceLocation = Tools.getstring(_currentAccount.companyName).ToUpper().Substring(0, 125).LastIndexOf(' ');
                                k_cari_card.cari_unvan1 = Tools.getstring(_currentAccount.companyName).Substring(0, SpaceLocation).Trim().ToUpper();
                                k_cari_card.cari_unvan2 = Tools.getstring(_currentAccount.companyName).Substring(SpaceLocation).Trim().ToUpper();
                            }
                            else
                            {
                                k_cari_card.cari_unvan1 = Tools.getstringtrimupper(_currentAccount.companyName);
                            }
                            k_cari_card.cari_vdaire_no = Tools.getstring(_currentAccount.taxNumber);
                            k_cari_card.cari_VergiKimlikNo = Tools.getstring(_currentAccount.taxNumber);
                            k_cari_card.cari_SpecRECno = Tools.Tamsayi(_currentAccount.merchantShipperId);
                            k_cari_card.cari_special1 = _currentAccount.merchantShipperId.ToString();
                            k_cari_card.cari_vdaire_adi = Tools.getstringtrimupper(_currentAccount.taxOfficeName);
                            k_cari_card.cari_EMail = Tools.getstring(_currentAccount.email);
                            k_cari_card.cari_mutabakat_mail_adresi = Tools.getstring(_currentAccount.email);
                            k_cari_card.cari_CepTel = Tools.getstring(_currentAccount.phoneNumber);
                            k_cari_card.cari_muh_kod = "320.01.001";
                            k_cari_card.cari_CRM_sistemine_aktar_fl = !Tools.getbool(_currentAccount.isActive);
                            k_cari_card.cari_istasyon_cari_kodu = Tools.getstring(_currentAccount.paymentExpCode);

                            k_cari_card.cari_create_date = DateTime.Now;
                            k_cari_card.cari_lastup_date = DateTime.Now;
                            k_cari_card.cari_create_user = o.session.erp.erpuserno;
                            k_cari_card.cari_lastup_user = o.session.erp.erpuserno;
                            k_cari_card.cari_fileid = 31;
                            k_cari_card.cari_baglanti_tipi = 1;
                            k_cari_card.cari_def_efatura_cinsi = 1;
                            k_cari_card.cari_doviz_cinsi1 = 255;
                            k_cari_card.cari_doviz_cinsi2 = 255;
                            k_cari_card.cari_KurHesapSekli = 1;
                            k_cari_card.cari_satis_fk = 1;
                            // Invoice and shipping address numbers both point to address 1, which
                            // is the only address inserted below.
                            k_cari_card.cari_fatura_adres_no = 1;
                            k_cari_card.cari_sevk_adres_no = 1;
                            k_cari_card.cari_gonderionayi_email = true;
                            // The Guid is generated before the insert so the mapping row below can
                            // store the same value in ch_guid.
                            k_cari_card.cari_Guid = Guid.NewGuid();
                            // A failed card insert rolls back the transaction and ends the call
                            // before any mapping or address row is written.
                            res = k_cari_card.Insert(sqlComm, this.o);

                            if (!res.Basarili)
                            {

                                tran.Rollback();

                                insert_REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                                insert_REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = res.Sonuc + "320 Cari  Kayıt Yapılamadı.";
                                insert_REEL_OBDEVIA_ENTEGRASYON.Update(sqlComm);
                                res.Sonuc = "320 Cari  Kayıt Yapılamadı.";
                                res.Basarili = false;
                                return res;
                            }


                            #region Cari Dış Sistemle Eşleştirme işlemi
                            /// Cari Dış Sistemle Eşleştirme işlemi
                            ///Dış sistem ile entegrasyon varsa 
                            /// cari eşleştirmeye yapmak gerekir.
                            set_REEL_CARI_HESAPLAR.Temizle();
                            set_REEL_CARI_HESAPLAR.ch_carikod = cari_kodu;
                            set_REEL_CARI_HESAPLAR.ch_createdate = DateTime.Now;
                            set_REEL_CARI_HESAPLAR.ch_lastupuser = o.session.erp.erpuserno;
                            set_REEL_CARI_HESAPLAR.ch_createuser = o.session.erp.erpuserno;
                            set_REEL_CARI_HESAPLAR.ch_lastupdate = DateTime.Now;
                            set_REEL_CARI_HESAPLAR.ch_disyazilim_id = Tools.Tamsayi(_currentAccount.merchantShipperId);
                            // paymentExpCode is stored both on the card as cari_istasyon_cari_kodu
                            // and in the mapping row as ch_tahsilat_carikod.
                            set_REEL_CARI_HESAPLAR.ch_tahsilat_carikod = Tools.getstring(_currentAccount.paymentExpCode);
                            set_REEL_CARI_HESAPLAR.ch_guid = k_cari_card.cari_Guid;
                            set_REEL_CARI_HESAPLAR.Insert(sqlComm);
                            #endregion

                            // The address object is still empty here, since the create path never
                            // read into it; Temizle gives it a defined starting state before the
                            // fields are set.
                            k_cari_adress.Temizle();
                            k_cari_adress.adr_create_date = DateTime.Now;
                            k_cari_adress.adr_lastup_date = DateTime.Now;
                            k_cari_adress.adr_create_user = o.session.erp.erpuserno;
                            k_cari_adress.adr_lastup_user = o.session.erp.erpuserno;
                            k_cari_adress.adr_fileid = 32;
                            k_cari_adress.adr_cari_kod = cari_kodu;
                            k_cari_adress.adr_adres_no = 1;
                            k_cari_adress.adr_il = Tools.getstringtrimupper(_currentAccount.invoiceAddress.city);
                            k_cari_adress.adr_ilce = Tools.getstringtrimupper(_currentAccount.invoiceAddress.district);
                            k_cari_adress.adr_ulke = "TÜRKİYE";
                            /// Mahalle
                            k_cari_adress.adr_mahalle = Tools.getstringtrimupper(_currentAccount.invoiceAddress.avenue);
                            // Same rule as on the update path: a four-digit postal code gets a
                            // leading zero.
                            if (Tools.Tamsayi(Tools.getstring(_currentAccount.invoiceAddress.postal_code).Length) == 4) // posta kodu 4 ise başına 0 koyuyoruz.
                            {
                                k_cari_adress.adr_posta_kodu = "0" + Tools.getstring(_currentAccount.invoiceAddress.postal_code);
                            }
                            else
                            {
                                k_cari_adress.adr_posta_kodu = Tools.getstring(_currentAccount.invoiceAddress.postal_code);
                            }
                            k_cari_adress.adr_temsilci_kodu = Tools.getstring(k_cari_per.cari_per_kod);
                            // Same 50-character split between adr_cadde and adr_sokak as on the
                            // update path.
                            if (Tools.getstring(_currentAccount.invoiceAddress.address).Length > 50)
                            {
                                var SpaceLocation = Tools.getstring(_currentAccount.invoiceAddress.address).Substring(0, 50).LastIndexOf(' ');

                                k_cari_adress.adr_cadde = Tools.getstring(_currentAccount.invoiceAddress.address).Substring(0, SpaceLocation).Trim().ToUpper();
                                if (Tools.getstring(_currentAccount.invoiceAddress.address).Substring(SpaceLocation).Trim().ToUpper().Length > 50)
                                {
                                    k_cari_adress.adr_sokak = Tools.getstring(_currentAccount.invoiceAddress.address).Substring(SpaceLocation, 50).Trim().ToUpper();
                                }
                                else
                                {
                                    k_cari_adress.adr_sokak = Tools.getstring(_currentAccount.invoiceAddress.address).Substring(SpaceLocation).Trim().ToUpper();
                                }
                            }
                            else
                            {
                                k_cari_adress.adr_cadde = Tools.getstringtrimupper(_currentAccount.invoiceAddress.address);
                            }
                            k_cari_adress.adr_Guid = Guid.NewGuid();
                            // If the address insert fails, the rollback also undoes the card and
                            // the mapping row already written in this transaction.
                            res = k_cari_adress.Insert(sqlComm, this.o);
                            if (!res.Basarili)
                            {
                                tran.Rollback();

                                insert_REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                                insert_REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = res.Sonuc + "320 Cari Adres  Kayıt Yapılamadı.";
                                insert_REEL_OBDEVIA_ENTEGRASYON.Update(sqlComm);
                                res.Sonuc = "320 Cari Adres  Kayıt Yapılamadı.";
                                res.Basarili = false;
                                return res;
                            }
                        }

                        // On both paths the account code, existing or newly generated, is returned
                        // in Sonuc.
                        res.Sonuc = cari_kodu;

                        // The commit happens before the log row is marked successful, so a
                        // successful log entry is written only after the account data has been
                        // committed.
                        tran.Commit();

                        insert_REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = true;
                        // ent_sonuc is not set on success, so the log row keeps whatever it held
                        // when it was read back.
                        insert_REEL_OBDEVIA_ENTEGRASYON.Update(sqlComm);


                    }
                    catch (Exception e)
                    {
                        // The exception text, followed by "Genel", is written to the log row, and
                        // the text alone is returned in res.Sonuc.
                        tran.Rollback();

                        insert_REEL_OBDEVIA_ENTEGRASYON.ent_Basarili = false;
                        insert_REEL_OBDEVIA_ENTEGRASYON.ent_sonuc = Tools.getstring(e) + "Genel";
                        insert_REEL_OBDEVIA_ENTEGRASYON.Update(sqlComm);
                        res.Sonuc = Tools.getstring(e);
                        res.Basarili = false;
                        return res;

                    }

                    // This line is reached only after a commit, because every failure branch
                    // inside returns early.
                    res.Basarili = true;
                }
            }
            catch (Exception e)
            {
                // This catch handles failures outside the transaction block, such as opening the
                // connection, switching the database or inserting the log row, and returns the
                // full exception text.
                res.Basarili = false;
                res.Sonuc = e.ToString();
            }
            return res;
        }

        /// <summary>
        /// Firma bilgisini aktar.
        /// </summary>
        public DefaultReturn CompanyInfo(CompanyInfoDto _CompanyInfo)
        {
            // The same dispatch as for current accounts: the local handler when localdencalis is
            // true, otherwise a JSON post to apireel/api_ObdeVia/CompanyInfo.
            DefaultReturn res = new DefaultReturn();


            /// Lokalde Çalışıyorsak
            if (Tools.getbool(
                o.session.localdencalis
                ))
            {
                res = CompanyInfoLokal(_CompanyInfo);
            }
            else
            {
                /// api
                res = StaticClasses.GetApiSonuc2(
                    session.apipath + @"apireel/api_ObdeVia/CompanyInfo",
                    new List<string>() { Tools.tojson(_CompanyInfo) },
                    session,
                    this.GetType().ToString()
                    );
            }

            return res;
        }
        /// <summary>
        /// Firma bilgisini loglar.
        /// </summary>
        public DefaultReturn CompanyInfoLokal(CompanyInfoDto _CompanyInfo)
        {
            // No company data is written anywhere else; the only effect is one log row holding the
            // request as JSON.
            DefaultReturn res = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(
                    o.connectionstring
                ))
                {
                    cn.Open();

                    SqlCommand sqlComm = cn.CreateCommand();
                    sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    sqlComm.CommandTimeout = 0;

                    /// Logu atalım.
                    REEL_OBDEVIA_ENTEGRASYON insert_REEL_OBDEVIA_ENTEGRASYON = new REEL_OBDEVIA_ENTEGRASYON(sqlComm);
                    insert_REEL_OBDEVIA_ENTEGRASYON.Temizle();
                    insert_REEL_OBDEVIA_ENTEGRASYON.CreatedDate = DateTime.Now;
                    insert_REEL_OBDEVIA_ENTEGRASYON.ent_metot = "CompanyInfo";
                    insert_REEL_OBDEVIA_ENTEGRASYON.ent_icerik = Tools.tojson(_CompanyInfo);
                    // No transaction is used, and the Id returned by Insert is not read, so the
                    // log row is not updated afterwards.
                    insert_REEL_OBDEVIA_ENTEGRASYON.Insert(sqlComm);


                    // Success is reported once the log insert returns without throwing.
                    res.Basarili = true;
                }
            }
            catch (Exception e)
            {
                res.Basarili = false;
                res.Sonuc = e.ToString();
            }
            return res;
        }


        /// <summary>
        /// Sipariş aktar.
        /// </summary>
        public DefaultReturn CreateOrder(CreateOrderDto _CreateOrder)
        {
            // The same local-or-API dispatch pattern: the local handler is CreateOrderLokal, and
            // the API endpoint is apireel/api_ObdeVia/CreateOrder.
            DefaultReturn res = new DefaultReturn();


            /// Lokalde Çalışıyorsak
            if (Tools.getbool(
                o.session.localdencalis
                ))
            {
                res = CreateOrderLokal(_CreateOrder);
            }
            else
            {
                /// api
                res = StaticClasses.GetApiSonuc2(
                    session.apipath + @"apireel/api_ObdeVia/CreateOrder",
                    new List<string>() { Tools.tojson(_CreateOrder) },
                    session,
                    this.GetType().ToString()
                    );
            }

            return res;
        }
    }
}
