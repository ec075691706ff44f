/*
 * Writes student current-account cards and collection (tahsilat) documents into an ERP database,
 * either directly over SQL Server or through a remote API. Each public operation checks the
 * session's localdencalis flag. When the flag is true it runs its Lokal twin in process; otherwise
 * it serializes the DTO to JSON and posts it to the matching apireel/erpconnector endpoint. Every
 * Lokal method opens its own connection, switches to the session's ERP database and drives
 * table-shaped objects through one shared SqlCommand, so reads, inserts and the transaction all
 * ride on that command. Collection methods validate the request, take the next document number in
 * the REEL series and write one movement row per detail line, adding a payment-order row per line
 * for cheques and credit cards, and commit only after every line succeeds. Results come back as
 * DefaultReturn, and exceptions inside the Lokal methods become failed results that carry the
 * exception text.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using TeldaRia;
using JalmeRia.Entegrasyon;
using ZallaNix.SatisYonetimi.Yonetim;
using DalleDex.Entegrasyon;
using System.Linq;
namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// Holds the request and result DTOs plus paired methods: a public entry point that picks local
    /// or remote execution, and a Lokal method that does the database work itself.
    /// </summary>
    public class mdlErpConnector : BaseModel
    {
        /// <summary>
        /// Both arguments go straight to BaseModel. The methods here read the connection string and
        /// ERP settings through o, and the API base path through session.
        /// </summary>
        public mdlErpConnector(Oturum o, SessionUser session) : base(o, session) { }
        #region<<Dto's>>>
        /// <summary>
        /// Verilen Cari Bilgilerini Eğer Erp Şirketimize Daha Kayıt Yapmadıysa Oluşturur
        /// Eğer Kayıt Yaptıysa Ya da Aynı CoreId İle ikinci Kez Upsert Çekerse Var Olanı Günceller
        /// </summary>
        public class UpsertCurrentAccountDto
        {
            /// <summary>
            /// Parsed with Tools.Tamsayi into the ERP user id stamped as creator and last updater
            /// on card, accounting and movement rows; address rows created by the upsert take the
            /// session's ERP user instead.
            /// </summary>
            public string ErpUserNo { get; set; }
            /// <summary>
            /// Looked up against cari_kisi_kimlik_bilgisi_diger_aciklama, and written into that
            /// field when a new card is created, so it is the key that turns a repeat call into an
            /// update.
            /// </summary>
            public string CoreId { get; set; }
            /// <summary>
            /// Copied into cari_vdaire_no only when a new card is created, and quoted in the
            /// duplicate-match message; the update branch leaves the stored value alone.
            /// </summary>
            public string CitizenNumber { get; set; }
            /// <summary>
            /// With LastName, forms cari_unvan1 as "FirstName  LastName" (two spaces) on new cards
            /// only; it is also passed to the code-generating stored procedure.
            /// </summary>
            public string FirstName { get; set; }
            public string LastName { get; set; }
            /// <summary>
            /// Stored trimmed in cari_unvan2 on both insert and update, and passed to the
            /// code-generating stored procedure.
            /// </summary>
            public string StudentNumber { get; set; }
            public string Email { get; set; }
            public string MobilePhoneNumber { get; set; }
            public string CountryName { get; set; }
            /// <summary>
            /// Converted with Tools.Tamsayi and used only as a stored-procedure argument; CityName
            /// is what lands in the address row.
            /// </summary>
            public string CityId { get; set; }
            public string CityName { get; set; }
            public string CountyName { get; set; }
            /// <summary>
            /// Stored untrimmed in adr_cadde, unlike the country, city and county fields, which are
            /// trimmed.
            /// </summary>
            public string Address { get; set; }
            public string PostalCode { get; set; }
        }
        public class SelectCurrentAccountDto
        {
            /// <summary>
            /// Serialized to JSON into DefaultReturn.Sonuc when the upsert succeeds, carrying the
            /// ERP cari_kod of the card that was created or updated.
            /// </summary>
            public string CurrentAccountCode { get; set; }
        }


        /// <summary>
        /// Request for a cash collection; each detail line becomes one movement row, and all lines
        /// share a single document number.
        /// </summary>
        public class InsertNakitTahsilatDto
        {
            public string ErpUserNo { get; set; }
            /// <summary>
            /// Only the date part is used: as movement date, as document date, and as the date for
            /// the alternative-currency rate lookup.
            /// </summary>
            public DateTime EvrakTarihi { get; set; }
            /// <summary>
            /// Must pass mdlcariislemler.CariKontrol before anything is written; the same code
            /// becomes cha_kod on every row.
            /// </summary>
            public String CurrentAccountCode { get; set; }
            /// <summary>
            /// Must hold at least one line. An empty list is rejected before a number is taken, and
            /// a null list throws and is reported through the catch.
            /// </summary>
            public List<InsertNakitTahsilatDetailDto> Details { get; set; }

        }

        public class InsertNakitTahsilatDetailDto
        {

            /// <summary>
            /// Must match an existing KASALAR record, or the whole document is abandoned.
            /// </summary>
            public String KasaKodu { get; set; }
            /// <summary>
            /// Written to cha_srmrkkodu of the movement row.
            /// </summary>
            public String OkulDuzeyi { get; set; }
            /// <summary>
            /// Written to cha_HareketGrupKodu1 of the movement row.
            /// </summary>
            public String EgitimDuzeyi { get; set; }
            /// <summary>
            /// Written to cha_projekodu of the movement row.
            /// </summary>
            public String AkademikYil { get; set; }
            public String Aciklama { get; set; }
            /// <summary>
            /// Must be greater than zero; a zero or negative amount abandons the whole document,
            /// not just this line.
            /// </summary>
            public decimal Tutar { get; set; }

        }
        /// <summary>
        /// Request for a bank-transfer collection. It has the same shape as the cash request, but
        /// each line names a bank instead of a cash box.
        /// </summary>
        public class InsertHavaleTahsilatDto
        {
            public string ErpUserNo { get; set; }
            public DateTime EvrakTarihi { get; set; }
            public String CurrentAccountCode { get; set; }
            public List<InsertHavaleTahsilatDetailDto> Details { get; set; }

        }

        public class InsertHavaleTahsilatDetailDto
        {
            /// <summary>
            /// Must match an existing BANKALAR record; it is then written as the movement's service
            /// code with service type 2.
            /// </summary>
            public String BankaKodu { get; set; }
            public String OkulDuzeyi { get; set; }
            public String EgitimDuzeyi { get; set; }
            public String AkademikYil { get; set; }
            public String Aciklama { get; set; }
            public decimal Tutar { get; set; }

        }

        /// <summary>
        /// Request for a cheque collection; each line produces a movement row and a matching
        /// ODEME_EMIRLERI row describing the cheque.
        /// </summary>
        public class InsertCekTahsilatDto
        {
            public string ErpUserNo { get; set; }
            public DateTime EvrakTarihi { get; set; }
            public String CurrentAccountCode { get; set; }
            public List<InsertCekTahsilatDetailDto> Details { get; set; }

        }

        public class InsertCekTahsilatDetailDto
        {
            public String KasaKodu { get; set; }
            public String OkulDuzeyi { get; set; }
            public String EgitimDuzeyi { get; set; }
            public String AkademikYil { get; set; }
            public String Aciklama { get; set; }
            public decimal Tutar { get; set; }
            /// <summary>
            /// Stored as the payment order's sck_refno, which is separate from the generated
            /// movement reference cha_trefno.
            /// </summary>
            public string CekNo { get; set; }
            /// <summary>
            /// Its date part becomes the payment order's due date; the movement row does not use
            /// it.
            /// </summary>
            public DateTime Vade { get; set; }

        }

        /// <summary>
        /// Request for a credit-card collection; each line produces a movement row and a
        /// payment-order row that share one generated reference.
        /// </summary>
        public class InsertKrediTahsilatDto
        {
            public string ErpUserNo { get; set; }
            public DateTime EvrakTarihi { get; set; }
            public String CurrentAccountCode { get; set; }
            public List<InsertKrediTahsilatDetailDto> Details { get; set; }
        }

        public class InsertKrediTahsilatDetailDto
        {
            /// <summary>
            /// Unlike the cash and cheque flows, it is not checked against KASALAR here. It is
            /// written as the movement's service code and as the payment order's location code.
            /// </summary>
            public String KasaKodu { get; set; }
            public String OkulDuzeyi { get; set; }
            public String EgitimDuzeyi { get; set; }
            public String AkademikYil { get; set; }
            public String Aciklama { get; set; }
            public decimal Tutar { get; set; }
        }
        #endregion
        /// <summary>
        /// Only ErrorMessage is filled in this class; a list of these is serialized into Sonuc when
        /// an upsert fails inside its own checks.
        /// </summary>
        public class ErrorResult
        {
            public String ErrorCode { get; set; }
            public String ErrorMessage { get; set; }
        }
        /// <summary>
        /// Verilen CoreId'ye Göre Cari Kart Bilgilerini Var Olanı Günceller veya Kart Yok İse Oluşturur
        /// Var olan Kart üzerinde Güncelleme Yapıyor İse Controller'da Apiden Dönen Sonuca Göre İlgili Kart Bulunur
        /// Erp Tarafındaki Cari Kartı Bulunur Result Nesnesinde CurrentAccountCode (Cari Kodu) Dönderilir.
        /// </summary>
        public DefaultReturn UpsertCurrentAccount(UpsertCurrentAccountDto currentAccount)
        {
            // A remote call sends the DTO as the single JSON element of the argument list,
            // together with the session and this class's type name, and the remote result is
            // returned as is.
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dr = UpsertCurrentAccountLokal(currentAccount);
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/erpconnector/UpsertCurrentAccount", new List<string>() { Tools.tojson(currentAccount) }, session, GetType().ToString());
            return dr;

        }
        /// <summary>
        /// Finds the card by CoreId and updates it, or else creates a card, an accounting account
        /// and an address; the outcome is also recorded on a REEL_ENTEGRASYON log row.
        /// </summary>
        public DefaultReturn UpsertCurrentAccountLokal(UpsertCurrentAccountDto currentAccount)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                List<ErrorResult> errorResultList = new List<ErrorResult>();
                // The connection, and every transaction begun on it, lives only inside this using
                // block; leaving early disposes the connection and discards uncommitted work.
                using (SqlConnection Connection = new SqlConnection(o.connectionstring))
                {
                    Connection.Open();
                    SqlCommand Command = Connection.CreateCommand();
                    // All later statements, including the log table writes, run in the ERP
                    // database named by the session.
                    Command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // Zero disables the command timeout, so long-running ERP statements wait
                    // indefinitely instead of failing.
                    Command.CommandTimeout = 0;
                    CARI_HESAPLAR erp_CariKartAnaBilgisi = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI erp_CariAdres = new CARI_HESAP_ADRESLERI();
                    MUHASEBE_HESAP_PLANI erp_MuhasebeHesabi = new MUHASEBE_HESAP_PLANI();
                    //Loglama İşlemlerı 
                    REEL_ENTEGRASYON rel = new REEL_ENTEGRASYON(Command);
                    rel.Temizle();
                    rel.CreatedDate = DateTime.Now;
                    rel.ent_metot = nameof(UpsertCurrentAccountLokal);
                    rel.ent_icerik = Tools.tojson(currentAccount);
                    // The insert result's Sonuc holds the new log row's Id, which is used for the
                    // reload just below.
                    var logMessageInsert = rel.Insert(Command);
                    Command.CommandText = $@"select * from REEL_ENTEGRASYON WITH (NOLOCK) WHERE Id=@Id";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@Id", logMessageInsert.Sonuc);
                    // Reloads the stored log row into rel, so the later rel.Update calls write
                    // their outcome fields onto that row.
                    rel.ReadData(Command);
                    // CoreId is kept in cari_kisi_kimlik_bilgisi_diger_aciklama, the field the
                    // insert branch fills when it creates the card.
                    Command.CommandText = @"select cari_kod from CARI_HESAPLAR with(nolock) where cari_kisi_kimlik_bilgisi_diger_aciklama=@CoreId";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@CoreId", currentAccount.CoreId);
                    SqlDataAdapter da = new SqlDataAdapter(Command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // More than one card with this CoreId is ambiguous, so nothing is changed. The
                    // log row is marked failed, and the caller gets a JSON ErrorResult list whose
                    // message quotes CitizenNumber and the match count.
                    if (dt.Rows.Count > 1)
                    {
                        res.Basarili = false;
                        errorResultList.Add(new ErrorResult()
                        {
                            ErrorMessage = $@"{currentAccount.CitizenNumber} numaralı TC ye ait {dt.Rows.Count} Adet Cari Bulunmaktadır!"
                        });
                        res.Sonuc = Tools.tojson(errorResultList);
                        rel.ent_Basarili = false;
                        rel.ent_sonuc = res.Sonuc + "Cari Sorgulama.";
                        rel.Update(Command);
                        return res;
                    }
                    // Stays empty when no card matched. The read below then runs with an empty
                    // cari_kod, and a failed read sends control to the insert branch.
                    string CurrentAccountCode = string.Empty;
                    if (dt.Rows.Count > 0)
                    {
                        CurrentAccountCode = Tools.getstring(dt.Rows[0]["cari_kod"]);
                    }
                    Command.CommandText = $@"select * from CARI_HESAPLAR with(nolock) where cari_kod=@cariKod";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@cariKod", CurrentAccountCode);
                    // A successful read fills erp_CariKartAnaBilgisi with the stored card. The
                    // update branch modifies that object, and it supplies cari_kod for the final
                    // result.
                    if (erp_CariKartAnaBilgisi.ReadData(Command, CurrentAccountCode, o.session.erp.erpversiyon).Basarili)
                    {
                        //Update işlemi
                        SqlTransaction trn = Command.Connection.BeginTransaction();
                        Command.Transaction = trn;
                        erp_CariKartAnaBilgisi.cari_lastup_user = Tools.Tamsayi(currentAccount.ErpUserNo);
                        erp_CariKartAnaBilgisi.cari_lastup_date = DateTime.Now;
                        erp_CariKartAnaBilgisi.cari_unvan2 = Tools.getstring(currentAccount.StudentNumber).Trim();
                        erp_CariKartAnaBilgisi.cari_EMail = Tools.getstring(currentAccount.Email).Trim().ToLower();
                        erp_CariKartAnaBilgisi.cari_CepTel = Tools.getstring(currentAccount.MobilePhoneNumber).Trim();
                        res = erp_CariKartAnaBilgisi.Update(Command, o);
                        // When a write in this branch fails, the log row is marked failed, the
                        // transaction is rolled back and the message is wrapped as a one-item
                        // ErrorResult JSON list.
                        if (!res.Basarili)
                        {
                            rel.ent_Basarili = false;
                            rel.ent_sonuc = res.Sonuc + "Cari   Kayıt Yapılamadı.";
                            rel.Update(Command);
                            trn.Rollback();
                            errorResultList.Add(new ErrorResult() { ErrorMessage = res.Sonuc });
                            res.Sonuc = Tools.tojson(errorResultList);
                            return res;
                        }
                        // The address is looked up by the card's invoice address number, so an
                        // update edits that row rather than always address number 1.
                        Command.CommandText = $@"select * from CARI_HESAP_ADRESLERI with(NOLOCK) where adr_cari_kod=@CariKod and adr_adres_no=@AdresNo";
                        Command.Parameters.Clear();
                        Command.Parameters.AddWithValue("@CariKod", erp_CariKartAnaBilgisi.cari_kod);
                        Command.Parameters.AddWithValue("@AdresNo", erp_CariKartAnaBilgisi.cari_fatura_adres_no);
                        // If the address row exists, its location fields are overwritten;
                        // otherwise a fresh address number 1 is inserted for the card.
                        if (erp_CariAdres.ReadData(Command, o.session.erp.erpversiyon).Basarili)
                        {
                            erp_CariAdres.adr_lastup_user = Tools.Tamsayi(currentAccount.ErpUserNo);
                            erp_CariAdres.adr_lastup_date = DateTime.Now;
                            erp_CariAdres.adr_ulke = Tools.getstring(currentAccount.CountryName).Trim();
                            erp_CariAdres.adr_il = Tools.getstring(currentAccount.CityName).Trim();
                            erp_CariAdres.adr_ilce = Tools.getstring(currentAccount.CountyName).Trim();
                            erp_CariAdres.adr_cadde = Tools.getstring(currentAccount.Address);
                            erp_CariAdres.adr_posta_kodu = Tools.getstring(currentAccount.PostalCode);
                            res = erp_CariAdres.Update(Command, o);
                            if (!res.Basarili)
                            {
                                rel.ent_Basarili = false;
                                rel.ent_sonuc = res.Sonuc + "Cari Adres  Kayıt Yapılamadı.";
                                rel.Update(Command);
                                trn.Rollback();
                                errorResultList.Add(new ErrorResult() { ErrorMessage = res.Sonuc });
                                res.Sonuc = Tools.tojson(errorResultList);
                                return res;
                            }
                        }
                        else
                        {
                            // Clears leftover values before filling a new address. Dates are today
                            // at midnight, and the user is the session's ERP user rather than the
                            // DTO's.
                            erp_CariAdres.Temizle();
                            erp_CariAdres.adr_create_date = erp_CariAdres.adr_lastup_date = DateTime.Now.Date;
                            erp_CariAdres.adr_create_user = erp_CariAdres.adr_lastup_user = Tools.Tamsayi(o.session.erp.erpuserno);
                            erp_CariAdres.adr_fileid = 32;
                            erp_CariAdres.adr_cari_kod = erp_CariKartAnaBilgisi.cari_kod;
                            erp_CariAdres.adr_adres_no = 1;

                            erp_CariAdres.adr_ulke = Tools.getstring(currentAccount.CountryName).Trim();
                            erp_CariAdres.adr_il = Tools.getstring(currentAccount.CityName).Trim();
                            erp_CariAdres.adr_ilce = Tools.getstring(currentAccount.CountyName).Trim();
                            erp_CariAdres.adr_cadde = Tools.getstring(currentAccount.Address);
                            erp_CariAdres.adr_posta_kodu = Tools.getstring(currentAccount.PostalCode);
                            erp_CariAdres.adr_Guid = Guid.NewGuid();
                            res = erp_CariAdres.Insert(Command, o);
                            if (!res.Basarili)
                            {
                                rel.ent_Basarili = false;
                                rel.ent_sonuc = res.Sonuc + "Cari Adres  Kayıt Yapılamadı.";
                                rel.Update(Command);
                                trn.Rollback();
                                errorResultList.Add(new ErrorResult() { ErrorMessage = res.Sonuc });
                                res.Sonuc = Tools.tojson(errorResultList);
                                return res;
                            }
                        }
                        // Commits only after both the card update and its address write succeeded.
                        trn.Commit();
                    }
                    else
                    {
                        // The stored procedure supplies the new cari_kod. It runs before the
                        // transaction starts, so a later rollback does not undo whatever the
                        // procedure did.
                        Command.CommandText = $@"exec reelsp_GetCurrentAccountCode @userId, @firstName, @lastName, @studentNumber,@CityId, @CityName,@CountyName";
                        Command.Parameters.Clear();
                        Command.Parameters.AddWithValue("@userId", Tools.Tamsayi(currentAccount.ErpUserNo));
                        Command.Parameters.AddWithValue("@firstName", Tools.getstring(currentAccount.FirstName));
                        Command.Parameters.AddWithValue("@lastName", Tools.getstring(currentAccount.LastName));
                        Command.Parameters.AddWithValue("@studentNumber", Tools.getstring(currentAccount.StudentNumber));
                        Command.Parameters.AddWithValue("@CityId", Tools.Tamsayi(currentAccount.CityId));
                        Command.Parameters.AddWithValue("@CityName", Tools.getstring(currentAccount.CityName));
                        Command.Parameters.AddWithValue("@CountyName", Tools.getstring(currentAccount.CountyName));
                        // ExecuteScalar yields the first column of the first row, converted here
                        // to the string used as cari_kod.
                        var id = Tools.getstring(Command.ExecuteScalar());
                        // The card, accounting-account and address inserts share this transaction,
                        // so afterwards either all three exist or none do.
                        var trs = Command.Connection.BeginTransaction();
                        Command.Transaction = trs;
                        //Yeni Kart Aç
                        erp_CariKartAnaBilgisi.Temizle();
                        erp_CariKartAnaBilgisi.cari_fileid = 31;
                        erp_CariKartAnaBilgisi.cari_create_user = erp_CariKartAnaBilgisi.cari_lastup_user = Tools.Tamsayi(currentAccount.ErpUserNo);
                        erp_CariKartAnaBilgisi.cari_create_date = erp_CariKartAnaBilgisi.cari_lastup_date = DateTime.Now;
                        // Storing CoreId here lets a repeat call find this card in the CoreId
                        // lookup and take the update branch.
                        erp_CariKartAnaBilgisi.cari_kisi_kimlik_bilgisi_diger_aciklama = Tools.getstring(currentAccount.CoreId);
                        erp_CariKartAnaBilgisi.cari_kod = id;
                        // The name is not trimmed, and a null name part concatenates as an empty
                        // string.
                        erp_CariKartAnaBilgisi.cari_unvan1 = currentAccount.FirstName + "  " + currentAccount.LastName;

                        erp_CariKartAnaBilgisi.cari_unvan2 = Tools.getstring(currentAccount.StudentNumber).Trim();
                        erp_CariKartAnaBilgisi.cari_EMail = Tools.getstring(currentAccount.Email).Trim().ToLower();
                        erp_CariKartAnaBilgisi.cari_CepTel = Tools.getstring(currentAccount.MobilePhoneNumber).Trim();
                        // The citizen number goes into the tax-office number field, which the
                        // credit-card flow later appends to the tax office name on payment orders.
                        erp_CariKartAnaBilgisi.cari_vdaire_no = Tools.getstring(currentAccount.CitizenNumber).Trim();
                        erp_CariKartAnaBilgisi.cari_muh_kod = erp_CariKartAnaBilgisi.cari_kod; //cari muhasebe kodu çariyle aynı olsun
                        erp_CariKartAnaBilgisi.cari_fatura_adres_no = erp_CariKartAnaBilgisi.cari_sevk_adres_no = 1; //default
                        erp_CariKartAnaBilgisi.cari_doviz_cinsi1 = erp_CariKartAnaBilgisi.cari_doviz_cinsi2 = (byte)255;
                        erp_CariKartAnaBilgisi.cari_KurHesapSekli = 2; //Karşı Döviz         
                        erp_CariKartAnaBilgisi.cari_Guid = Guid.NewGuid();
                        res = erp_CariKartAnaBilgisi.Insert(Command, o);
                        if (!res.Basarili)
                        {
                            rel.ent_Basarili = false;
                            rel.ent_sonuc = res.Sonuc + "Cari   Kayıt Yapılamadı.";
                            rel.Update(Command);
                            trs.Rollback();
                            errorResultList.Add(new ErrorResult() { ErrorMessage = res.Sonuc });
                            res.Sonuc = Tools.tojson(errorResultList);
                            return res;
                        }
                        //Cari kart muhasebe bilgisini oluştur.
                        erp_MuhasebeHesabi.Temizle();
                        // The accounting account uses the card's code, matching cari_muh_kod set
                        // above, and takes the card title as its name.
                        erp_MuhasebeHesabi.muh_fileid = 1;
                        erp_MuhasebeHesabi.muh_hesap_kod = erp_CariKartAnaBilgisi.cari_kod;
                        erp_MuhasebeHesabi.muh_hesap_isim1 = erp_CariKartAnaBilgisi.cari_unvan1;
                        erp_MuhasebeHesabi.muh_create_date = erp_MuhasebeHesabi.muh_lastup_date = DateTime.Now;
                        erp_MuhasebeHesabi.muh_create_user = erp_MuhasebeHesabi.muh_lastup_user = Tools.Tamsayi(currentAccount.ErpUserNo);
                        erp_MuhasebeHesabi.muh_Guid = Guid.NewGuid();
                        res = erp_MuhasebeHesabi.Insert(Command, o);
                        if (!res.Basarili)
                        {
                            rel.ent_Basarili = false;
                            rel.ent_sonuc = res.Sonuc + "Cari Muhasebe  Kayıt Yapılamadı.";
                            rel.Update(Command);
                            trs.Rollback();
                            errorResultList.Add(new ErrorResult() { ErrorMessage = res.Sonuc });
                            res.Sonuc = Tools.tojson(errorResultList);
                            return res;
                        }
                        // The address is built the same way as the update branch's fallback:
                        // number 1, today at midnight, and the session's ERP user.
                        erp_CariAdres.Temizle();
                        erp_CariAdres.adr_create_date = erp_CariAdres.adr_lastup_date = DateTime.Now.Date;
                        erp_CariAdres.adr_create_user = erp_CariAdres.adr_lastup_user = Tools.Tamsayi(o.session.erp.erpuserno);
                        erp_CariAdres.adr_fileid = 32;
                        erp_CariAdres.adr_cari_kod = erp_CariKartAnaBilgisi.cari_kod;
                        erp_CariAdres.adr_adres_no = 1;

                        erp_CariAdres.adr_ulke = Tools.getstring(currentAccount.CountryName).Trim();
                        erp_CariAdres.adr_il = Tools.getstring(currentAccount.CityName).Trim();
                        erp_CariAdres.adr_ilce = Tools.getstring(currentAccount.CountyName).Trim();
                        erp_CariAdres.adr_cadde = Tools.getstring(currentAccount.Address);
                        erp_CariAdres.adr_posta_kodu = Tools.getstring(currentAccount.PostalCode);
                        erp_CariAdres.adr_Guid = Guid.NewGuid();
                        res = erp_CariAdres.Insert(Command, o);
                        if (!res.Basarili)
                        {
                            rel.ent_Basarili = false;
                            rel.ent_sonuc = res.Sonuc + "Cari Adres  Kayıt Yapılamadı.";
                            rel.Update(Command);
                            trs.Rollback();
                            errorResultList.Add(new ErrorResult() { ErrorMessage = res.Sonuc });
                            res.Sonuc = Tools.tojson(errorResultList);
                            return res;
                        }
                        // Commits only after card, accounting account and address were all
                        // inserted.
                        trs.Commit();
                    }
                    // Valtavo sonuç İlgili Carinin Cari Kodu doner
                    SelectCurrentAccountDto data = new SelectCurrentAccountDto()
                    {
                        CurrentAccountCode = erp_CariKartAnaBilgisi.cari_kod
                    };
                    // Both branches end here. The result carries cari_kod as JSON, taken from the
                    // stored card on update or the generated code on insert, and the log row is
                    // marked successful.
                    res.Basarili = true;
                    res.Sonuc = Tools.tojson(data);
                    rel.ent_Basarili = true;
                    rel.Update(Command);
                }
            }
            catch (Exception ex)
            {
                // Exceptions return the full exception text instead of an ErrorResult list, so
                // Sonuc has two different failure formats that callers must handle.
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }
        ///
        ///<param>
        ///Tahsilat Nakit
        ///</param>>
        public DefaultReturn InsertNakitTahsilat(InsertNakitTahsilatDto _InsertNakitTahsilat)
        {
            // Same local-or-remote choice as UpsertCurrentAccount, using the cash-collection
            // endpoint.
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dr = InsertNakitTahsilatLokal(_InsertNakitTahsilat);
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/erpconnector/InsertNakitTahsilat", new List<string>() { Tools.tojson(_InsertNakitTahsilat) }, session, GetType().ToString());
            return dr;
        }



        /// <summary>
        /// Writes one cash-collection document: one CARI_HESAP_HAREKETLERI row per detail line, all
        /// under series REEL and one sequence number, inside one transaction.
        /// </summary>
        public DefaultReturn InsertNakitTahsilatLokal(InsertNakitTahsilatDto _InsertNakitTahsilat)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                List<ErrorResult> errorResultList = new List<ErrorResult>();
                using (SqlConnection Connection = new SqlConnection(o.connectionstring))
                {
                    Connection.Open();
                    SqlCommand Command = Connection.CreateCommand();
                    Command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    Command.CommandTimeout = 0;
                    CARI_HESAPLAR erp_CariKartAnaBilgisi = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI erp_CariAdres = new CARI_HESAP_ADRESLERI();
                    MUHASEBE_HESAP_PLANI erp_MuhasebeHesabi = new MUHASEBE_HESAP_PLANI();
                    CARI_HESAP_HAREKETLERI erp_CariHareketleri = new CARI_HESAP_HAREKETLERI();
                    ODEME_EMIRLERI erp_OdemeEmirleri = new ODEME_EMIRLERI();
                    KASALAR erp_Kasa = new KASALAR();

                    // Checked before any data is written; Count() on a null list throws and ends
                    // in the catch.
                    if (_InsertNakitTahsilat.Details.Count() == 0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                        return res;
                    }
                    // The series is fixed; only the sequence number varies between documents.
                    String evrakNoSeri = "REEL";
                    int evrakNoSira = 0;
                    // This type value feeds the clash check below, while the maximum query filters
                    // on the literal type 1.
                    int ti = (byte)TRANSFER_INTERFACE_TIP.NAKIT_TAHSILAT;
                    mdlcariislemler cariislemler = new mdlcariislemler(o, o.session);
                    // A failed customer check returns CariKontrol's own result unchanged.
                    res = cariislemler.CariKontrol(_InsertNakitTahsilat.CurrentAccountCode);
                    if (!res.Basarili)
                    {
                        return res;
                    }
                    // The next number is the highest existing sequence in series REEL with
                    // document type 1, plus one. With 41 as the highest it yields 42; with no
                    // rows, isnull gives 0 and it yields 1.
                    Command.CommandText = $@"select isnull(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri='REEL' and cha_evrak_tip=1";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@evrakserino", "REEL");
                    try
                    {
                        evrakNoSira = Tools.Tamsayi(Command.ExecuteScalar());
                    }
                    catch(System.Exception)
                    {
                        // Any failure while reading the maximum falls back to sequence 1; the
                        // clash check below then stops the write if 1 is already taken.
                        evrakNoSira = 1;
                    }


                    // Refuses to write if the chosen number already exists for this document type,
                    // for example when another request took it between the two queries. Nothing
                    // has been written yet at this point.
                    Command.CommandText = $@"select count(*) from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=@tip and cha_evrakno_seri=@seri and cha_evrakno_sira=@sira";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@seri", evrakNoSeri);
                    Command.Parameters.AddWithValue("@sira", evrakNoSira);
                    Command.Parameters.AddWithValue("@tip", ti);
                    if (Tools.Tamsayi(Command.ExecuteScalar())>0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Hatalı Evrak Sıra Girdiniz! Evrak sistemde kayıtlı Olduğu İçin Evrak Sırasını Değiştirerek Tekrar Deneyiniz!";
                        return res;
                    }
                    // All detail rows share this transaction, which runs at read-uncommitted
                    // isolation.
                    SqlTransaction trn = Command.Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
                    Command.Transaction = trn;
                    // Header fields are set once on a single reused movement object. The loop
                    // overwrites only the per-line fields, so any field not reassigned carries
                    // over from the previous line.
                    erp_CariHareketleri.Temizle();
                    erp_CariKartAnaBilgisi.ReadData(Command, Tools.getstring(_InsertNakitTahsilat.CurrentAccountCode), o.session.erp.erpversiyon);
                    erp_CariHareketleri.cha_create_date = DateTime.Now;
                    erp_CariHareketleri.cha_create_user = Tools.Tamsayi(_InsertNakitTahsilat.ErpUserNo);
                    erp_CariHareketleri.cha_lastup_date = DateTime.Now;
                    erp_CariHareketleri.cha_lastup_user = Tools.Tamsayi(_InsertNakitTahsilat.ErpUserNo);
                    erp_CariHareketleri.cha_evrak_tip = (byte)TRANSFER_INTERFACE_TIP.NAKIT_TAHSILAT;
                    erp_CariHareketleri.cha_tip = (byte)TRANSFER_INTERFACE_MODE.CREDIT;
                    // The time part is dropped, so movement and document dates are calendar days.
                    erp_CariHareketleri.cha_tarihi = Tools.getdate(_InsertNakitTahsilat.EvrakTarihi).Date;
                    erp_CariHareketleri.cha_evrakno_seri = Tools.getstring(evrakNoSeri);
                    erp_CariHareketleri.cha_evrakno_sira = Tools.Tamsayi(evrakNoSira);
                    erp_CariHareketleri.cha_adres_no = 1;
                    erp_CariHareketleri.cha_belge_no = "";
                    erp_CariHareketleri.cha_belge_tarih = Tools.getdate(_InsertNakitTahsilat.EvrakTarihi).Date;
                    erp_CariHareketleri.cha_fileid = 51; //Cari Hareketleri Database Dosya ID'si
                    erp_CariHareketleri.cha_adres_no = 1;
                    erp_CariHareketleri.cha_kod = _InsertNakitTahsilat.CurrentAccountCode;
                    erp_CariHareketleri.cha_satici_kodu = Tools.getstring(o.session.kulanicitipikodu);
                    erp_CariHareketleri.cha_special1 = "REEL";
                    // Looks up the alternative-currency rate for the document date, using the
                    // session's currency and rate method; the other two rates are fixed at 1.
                    erp_CariHareketleri.cha_altd_kur = Tools.KurBul(Command, o.session.erp.alternatifdoviz, erp_CariHareketleri.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    erp_CariHareketleri.cha_karsid_kur = 1;
                    erp_CariHareketleri.cha_d_kur = 1;
                    foreach (var item in _InsertNakitTahsilat.Details)
                    {
                        erp_CariHareketleri.cha_srmrkkodu = Tools.getstring(item.OkulDuzeyi);
                        erp_CariHareketleri.cha_HareketGrupKodu1 = Tools.getstring(item.EgitimDuzeyi);
                        erp_CariHareketleri.cha_projekodu = Tools.getstring(item.AkademikYil);
                        erp_CariHareketleri.cha_cinsi = 0;
                        erp_CariHareketleri.cha_vade = Tools.Setvade(erp_CariHareketleri.cha_tarihi);
                        erp_CariHareketleri.cha_kasa_hizmet = 4;
                        // Validation happens inside the loop, after earlier lines may already be
                        // inserted. Returning without a commit leaves those rows to be discarded
                        // when the connection is disposed.
                        if (Tools.getdeci(item.Tutar) <= 0)
                        {
                            res.Basarili = false;
                            res.Sonuc = "Hatalı Tutar !";
                            return res;
                        }
                        // The cash-box code must exist in KASALAR; a miss abandons the document in
                        // the same way as a bad amount.
                        if (!erp_Kasa.ReadData(Command, Tools.getstring(item.KasaKodu), o.session.erp.erpversiyon).Basarili)
                        {
                            res.Basarili = false;
                            res.Sonuc = "Hatalı Kasa Kodu  Değiştirerek Tekrar Deneyiniz!";
                            return res;
                        }
                        erp_CariHareketleri.cha_kasa_hizkod = Tools.getstring(item.KasaKodu);
                        erp_CariHareketleri.cha_sntck_poz = 0;
                        erp_CariHareketleri.cha_karsidgrupno = 0;
                        erp_CariHareketleri.cha_trefno = "";
                        // The amount passes through text: its dot is swapped for a comma before
                        // Tools.getdeci reads it back, so "150.75" reaches the parser as "150,75".
                        erp_CariHareketleri.cha_meblag = Tools.getdeci(Tools.getstring(item.Tutar).Replace('.', ','));
                        erp_CariHareketleri.cha_aratoplam = Tools.getdeci(Tools.getstring(item.Tutar).Replace('.', ','));
                        erp_CariHareketleri.cha_aciklama = Tools.getstring(item.Aciklama);
                        // Each row gets its own random RECid/RECno and a new Guid, while the
                        // series and sequence stay the same for every line.
                        erp_CariHareketleri.cha_RECid_RECno = o.GetRandomRECidRECno();
                        erp_CariHareketleri.cha_Guid = Guid.NewGuid();
                        res = erp_CariHareketleri.Insert(Command, o);
                        if (!res.Basarili)
                        {
                            // The rollback discards every line inserted so far, and the failed
                            // insert's result goes back to the caller.
                            trn.Rollback();
                            res.Basarili = false;
                            return res;
                        }
                        // The next line gets the next row number within the same document.
                        erp_CariHareketleri.cha_satir_no += 1;
                    }

                    // The result exposes the document's series and sequence, so the caller can
                    // refer to the saved document.
                    trn.Commit();
                    res.Basarili = true;
                    res.Sonuc = "Kayıt tamamlandı";
                    res.evrakseri = erp_CariHareketleri.cha_evrakno_seri;
                    res.evraksira =erp_CariHareketleri.cha_evrakno_sira;
                    res.Basarili = true;
                }
                res.Basarili = true;
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }

        ///
        ///<param>
        ///Tahsilat Havale
        ///</param>>
        ///

        public DefaultReturn InsertHavaleTahsilat(InsertHavaleTahsilatDto _InsertHavaleTahsilat)
        {
            // Same local-or-remote choice as the other entry points, using the bank-transfer
            // endpoint.
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dr = InsertHavaleTahsilatLokal(_InsertHavaleTahsilat);
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/erpconnector/InsertHavaleTahsilat", new List<string>() { Tools.tojson(_InsertHavaleTahsilat) }, session, GetType().ToString());
            return dr;
        }


        /// <summary>
        /// Writes one bank-transfer collection. It works like the cash flow, but it is numbered
        /// under document type 34 and each line is tied to a bank account.
        /// </summary>
        public DefaultReturn InsertHavaleTahsilatLokal(InsertHavaleTahsilatDto _InsertHavaleTahsilat)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                List<ErrorResult> errorResultList = new List<ErrorResult>();
                using (SqlConnection Connection = new SqlConnection(o.connectionstring))
                {
                    Connection.Open();
                    SqlCommand Command = Connection.CreateCommand();
                    Command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    Command.CommandTimeout = 0;
                    CARI_HESAPLAR erp_CariKartAnaBilgisi = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI erp_CariAdres = new CARI_HESAP_ADRESLERI();
                    MUHASEBE_HESAP_PLANI erp_MuhasebeHesabi = new MUHASEBE_HESAP_PLANI();
                    CARI_HESAP_HAREKETLERI erp_CariHareketleri = new CARI_HESAP_HAREKETLERI();
                    ODEME_EMIRLERI erp_OdemeEmirleri = new ODEME_EMIRLERI();
                    BANKALAR erp_Banka = new BANKALAR();
                    if (_InsertHavaleTahsilat.Details.Count() == 0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                        return res;
                    }
                    String evrakNoSeri = "REEL";
                    int evrakNoSira = 0;
                    mdlcariislemler cariislemler = new mdlcariislemler(o, o.session);
                    res = cariislemler.CariKontrol(_InsertHavaleTahsilat.CurrentAccountCode);
                    if (!res.Basarili)
                    {
                        return res;
                    }
                    // Sequencing here counts only document type 34, so transfers are numbered
                    // apart from the type-1 documents of the other flows; a highest REEL/34
                    // sequence of 7 gives 8.
                    Command.CommandText = $@"select isnull(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri='REEL' and cha_evrak_tip=34";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@evrakserino", "REEL");
                    try
                    {
                        evrakNoSira = Tools.Tamsayi(Command.ExecuteScalar());
                    }
                    catch (System.Exception)
                    {
                        evrakNoSira = 1;
                    }


                    Command.CommandText = $@"select count(*) from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=@tip and cha_evrakno_seri=@seri and cha_evrakno_sira=@sira";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@seri", evrakNoSeri);
                    Command.Parameters.AddWithValue("@sira", evrakNoSira);
                    // The clash check uses the same literal type 34 as the maximum query above.
                    Command.Parameters.AddWithValue("@tip", 34);
                    if (Tools.Tamsayi(Command.ExecuteScalar()) > 0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Hatalı Evrak Sıra Girdiniz! Evrak sistemde kayıtlı Olduğu İçin Evrak Sırasını Değiştirerek Tekrar Deneyiniz!";
                        return res;
                    }
                    SqlTransaction trn = Command.Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
                    Command.Transaction = trn;
                    erp_CariHareketleri.Temizle();
                    erp_CariKartAnaBilgisi.ReadData(Command, Tools.getstring(_InsertHavaleTahsilat.CurrentAccountCode), o.session.erp.erpversiyon);
                    erp_CariHareketleri.cha_create_date = DateTime.Now;
                    erp_CariHareketleri.cha_create_user = Tools.Tamsayi(_InsertHavaleTahsilat.ErpUserNo);
                    erp_CariHareketleri.cha_lastup_date = DateTime.Now;
                    erp_CariHareketleri.cha_lastup_user = Tools.Tamsayi(_InsertHavaleTahsilat.ErpUserNo);
                    erp_CariHareketleri.cha_evrak_tip = (byte)TRANSFER_INTERFACE_TIP.HAVALE_TAHSILAT;
                    erp_CariHareketleri.cha_tip = (byte)TRANSFER_INTERFACE_MODE.CREDIT;
                    erp_CariHareketleri.cha_tarihi = Tools.getdate(_InsertHavaleTahsilat.EvrakTarihi).Date;
                    erp_CariHareketleri.cha_evrakno_seri = Tools.getstring(evrakNoSeri);
                    erp_CariHareketleri.cha_evrakno_sira = Tools.Tamsayi(evrakNoSira);
                    erp_CariHareketleri.cha_cinsi = 0; //NAKİT
                    erp_CariHareketleri.cha_cari_cins = 0; //DİKKAT!Borç 0 Alacak 1
                    erp_CariHareketleri.cha_adres_no = 1;
                    erp_CariHareketleri.cha_belge_no = "";
                    erp_CariHareketleri.cha_belge_tarih = Tools.getdate(_InsertHavaleTahsilat.EvrakTarihi).Date;
                    erp_CariHareketleri.cha_fileid = 51; //Cari Hareketleri Database Dosya ID'si
                    erp_CariHareketleri.cha_kod = _InsertHavaleTahsilat.CurrentAccountCode;
                    erp_CariHareketleri.cha_satici_kodu = Tools.getstring(o.session.kulanicitipikodu);
                    erp_CariHareketleri.cha_special1 = "REEL";
                    erp_CariHareketleri.cha_altd_kur = Tools.KurBul(Command, o.session.erp.alternatifdoviz, erp_CariHareketleri.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    erp_CariHareketleri.cha_karsid_kur = 1;
                    erp_CariHareketleri.cha_d_kur = 1;
                    // Transfer rows set the group number and counter-group number to 1, whereas
                    // the cash flow leaves the counter group at 0.
                    erp_CariHareketleri.cha_grupno = 1;
                    erp_CariHareketleri.cha_karsid_kur = 1;
                    erp_CariHareketleri.cha_karsidgrupno = 1;
                    foreach (var item in _InsertHavaleTahsilat.Details)
                    {
                        erp_CariHareketleri.cha_srmrkkodu = Tools.getstring(item.OkulDuzeyi);
                        erp_CariHareketleri.cha_HareketGrupKodu1 = Tools.getstring(item.EgitimDuzeyi);
                        erp_CariHareketleri.cha_projekodu = Tools.getstring(item.AkademikYil);
                        erp_CariHareketleri.cha_vade = Tools.Setvade(erp_CariHareketleri.cha_tarihi);
                        erp_CariHareketleri.cha_meblag = Tools.getdeci(Tools.getstring(item.Tutar).Replace('.', ','));
                        erp_CariHareketleri.cha_aratoplam = Tools.getdeci(Tools.getstring(item.Tutar).Replace('.', ','));
                        erp_CariHareketleri.cha_aciklama = Tools.getstring(item.Aciklama);
                        // Service type 2, with the bank code as service code, marks the line as
                        // going into a bank account rather than a cash box.
                        erp_CariHareketleri.cha_kasa_hizmet = 2;
                        if (Tools.getdeci(item.Tutar) <= 0)
                        {
                            res.Basarili = false;
                            res.Sonuc = "Hatalı Tutar !";
                            return res;
                        }
                        // The bank code must exist in BANKALAR; otherwise the document is
                        // abandoned, and lines already inserted are discarded with the uncommitted
                        // transaction.
                        if (!erp_Banka.ReadData(Command, Tools.getstring(item.BankaKodu), session.erp.erpversiyon).Basarili)
                        {
                            res.Basarili = false;
                            res.Sonuc = "Hatalı Banka Kodu  Değiştirerek Tekrar Deneyiniz!";
                            return res;
                        }
                        erp_CariHareketleri.cha_kasa_hizkod = Tools.getstring(item.BankaKodu);
                        erp_CariHareketleri.cha_RECid_RECno = o.GetRandomRECidRECno();
                        erp_CariHareketleri.cha_Guid = Guid.NewGuid();
                        res = erp_CariHareketleri.Insert(Command, o);
                        if (!res.Basarili)
                        {
                            // The rollback discards every transfer line inserted so far in this
                            // document.
                            trn.Rollback();
                            res.Basarili = false;
                            return res;
                        }
                        erp_CariHareketleri.cha_satir_no += 1;
                    }
                    // Commits only after every line passed validation and was inserted.
                    trn.Commit();
                    res.Basarili = true;
                    res.Sonuc = "Kayıt tamamlandı";
                    res.evrakseri = erp_CariHareketleri.cha_evrakno_seri;
                    res.evraksira = erp_CariHareketleri.cha_evrakno_sira;
                    res.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }


        ///
        ///<param>
        ///Tahsilat Çek
        ///</param>>
        ///

        public DefaultReturn InsertCekTahsilat(InsertCekTahsilatDto _InsertCekTahsilat)
        {
            // Same local-or-remote choice as the other entry points, using the cheque-collection
            // endpoint.
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dr = InsertCekTahsilatLokal(_InsertCekTahsilat);
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/erpconnector/InsertCekTahsilat", new List<string>() { Tools.tojson(_InsertCekTahsilat) }, session, GetType().ToString());
            return dr;
        }

        /// <summary>
        /// Writes one cheque collection. For each line it inserts a movement row with a generated
        /// reference and a payment-order row describing the cheque, and both share one transaction.
        /// </summary>
        public DefaultReturn InsertCekTahsilatLokal(InsertCekTahsilatDto _InsertCekTahsilat)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                List<ErrorResult> errorResultList = new List<ErrorResult>();
                using (SqlConnection Connection = new SqlConnection(o.connectionstring))
                {
                    Connection.Open();
                    SqlCommand Command = Connection.CreateCommand();
                    Command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    Command.CommandTimeout = 0;
                    CARI_HESAPLAR erp_CariKartAnaBilgisi = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI erp_CariAdres = new CARI_HESAP_ADRESLERI();
                    MUHASEBE_HESAP_PLANI erp_MuhasebeHesabi = new MUHASEBE_HESAP_PLANI();
                    CARI_HESAP_HAREKETLERI erp_CariHareketleri = new CARI_HESAP_HAREKETLERI();
                    ODEME_EMIRLERI erp_OdemeEmirleri = new ODEME_EMIRLERI();
                    KASALAR erp_Kasa = new KASALAR();

                    if (_InsertCekTahsilat.Details.Count() == 0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                        return res;
                    }
                    String evrakNoSeri = "REEL";
                    int evrakNoSira = 0;
                    mdlcariislemler cariislemler = new mdlcariislemler(o, o.session);
                    res = cariislemler.CariKontrol(_InsertCekTahsilat.CurrentAccountCode);
                    if (!res.Basarili)
                    {
                        return res;
                    }
                    // The maximum is taken over the same REEL, type-1 sequence as in the cash and
                    // credit-card flows, so those flows draw numbers from one counter.
                    Command.CommandText = $@"select isnull(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri='REEL' and cha_evrak_tip=1";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@evrakserino", "REEL");
                    try
                    {
                        evrakNoSira = Tools.Tamsayi(Command.ExecuteScalar());
                    }
                    catch (System.Exception)
                    {
                        evrakNoSira = 1;
                    }


                    Command.CommandText = $@"select count(*) from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=@tip and cha_evrakno_seri=@seri and cha_evrakno_sira=@sira";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@seri", evrakNoSeri);
                    Command.Parameters.AddWithValue("@sira", evrakNoSira);
                    Command.Parameters.AddWithValue("@tip", 1);
                    if (Tools.Tamsayi(Command.ExecuteScalar()) > 0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Hatalı Evrak Sıra Girdiniz! Evrak sistemde kayıtlı Olduğu İçin Evrak Sırasını Değiştirerek Tekrar Deneyiniz!";
                        return res;
                    }
                    SqlTransaction trn = Command.Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
                    Command.Transaction = trn;
                    erp_CariHareketleri.Temizle();
                    // The card is read so its title and code can be copied onto each cheque's
                    // payment order.
                    erp_CariKartAnaBilgisi.ReadData(Command, Tools.getstring(_InsertCekTahsilat.CurrentAccountCode), o.session.erp.erpversiyon);
                    erp_CariHareketleri.cha_create_date = DateTime.Now;
                    erp_CariHareketleri.cha_create_user = Tools.Tamsayi(_InsertCekTahsilat.ErpUserNo);
                    erp_CariHareketleri.cha_lastup_date = DateTime.Now;
                    erp_CariHareketleri.cha_lastup_user = Tools.Tamsayi(_InsertCekTahsilat.ErpUserNo);
                    // The movement carries the cash-collection document type, just as in the cash
                    // flow.
                    erp_CariHareketleri.cha_evrak_tip = (byte)TRANSFER_INTERFACE_TIP.NAKIT_TAHSILAT;
                    erp_CariHareketleri.cha_tip = (byte)TRANSFER_INTERFACE_MODE.CREDIT;
                    erp_CariHareketleri.cha_tarihi = Tools.getdate(_InsertCekTahsilat.EvrakTarihi).Date;
                    erp_CariHareketleri.cha_evrakno_seri = Tools.getstring(evrakNoSeri);
                    erp_CariHareketleri.cha_evrakno_sira = Tools.Tamsayi(evrakNoSira);
                    erp_CariHareketleri.cha_adres_no = 1;
                    erp_CariHareketleri.cha_belge_no = "";
                    erp_CariHareketleri.cha_belge_tarih = Tools.getdate(_InsertCekTahsilat.EvrakTarihi).Date;
                    erp_CariHareketleri.cha_fileid = 51; //Cari Hareketleri Database Dosya ID'si
                    erp_CariHareketleri.cha_adres_no = 1;
                    erp_CariHareketleri.cha_kod = _InsertCekTahsilat.CurrentAccountCode;
                    erp_CariHareketleri.cha_satici_kodu = Tools.getstring(o.session.kulanicitipikodu);
                    erp_CariHareketleri.cha_special1 = "REEL";
                    erp_CariHareketleri.cha_altd_kur = Tools.KurBul(Command, o.session.erp.alternatifdoviz, erp_CariHareketleri.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    erp_CariHareketleri.cha_karsid_kur = 1;
                    erp_CariHareketleri.cha_d_kur = 1;
                    foreach (var item in _InsertCekTahsilat.Details)
                    {
                        erp_CariHareketleri.cha_srmrkkodu = Tools.getstring(item.OkulDuzeyi);
                        erp_CariHareketleri.cha_HareketGrupKodu1 = Tools.getstring(item.EgitimDuzeyi);
                        erp_CariHareketleri.cha_projekodu = Tools.getstring(item.AkademikYil);
                       
                        //Tahsilat Detayı  Bilgileri
                        if (Tools.getdeci(item.Tutar) <= 0)
                        {
                            res.Basarili = false;
                            res.Sonuc = "Hatalı Tutar !";
                            return res;
                        }
                        if (!erp_Kasa.ReadData(Command, Tools.getstring(item.KasaKodu), o.session.erp.erpversiyon).Basarili)
                        {
                            res.Basarili = false;
                            res.Sonuc = "Hatalı Kasa Kodu  Değiştirerek Tekrar Deneyiniz!";
                            return res;
                        }
                        // Cheque lines use kind 1 and service type 4 with the cash-box code, plus
                        // position 2 and counter-group 7.
                        erp_CariHareketleri.cha_cinsi = 1;
                        erp_CariHareketleri.cha_kasa_hizmet = 4;
                        erp_CariHareketleri.cha_kasa_hizkod = Tools.getstring(item.KasaKodu);
                        erp_CariHareketleri.cha_sntck_poz = 2;
                        erp_CariHareketleri.cha_karsidgrupno = 7;
                        // The reference prefix holds the document year. If the document is dated
                        // in 2024 and the highest existing reference is
                        // "MK-000-000-2024-00000041", stripping the prefix leaves 41, so this line
                        // gets "MK-000-000-2024-00000042".
                        erp_CariHareketleri.cha_trefno = $@"MK-000-000-{erp_CariHareketleri.cha_tarihi.Year}-";
                        // The query runs inside the open transaction, so references inserted for
                        // earlier lines of this document are visible and each line gets a new one.
                        Command.CommandText = "select max(cha_trefno) from CARI_HESAP_HAREKETLERI with(nolock) where cha_trefno like @ref";
                        Command.Parameters.Clear();
                        Command.Parameters.AddWithValue("@ref", erp_CariHareketleri.cha_trefno + "%");
                        var x = Tools.Tamsayi(Tools.getstring(Command.ExecuteScalar()).Replace(erp_CariHareketleri.cha_trefno, "")) + 1;
                        String tr = Tools.getstring(x);
                        // Left-pads the counter to eight digits, so 42 becomes "00000042".
                        while (tr.Length < 8)
                        {
                            tr = "0" + tr;
                        }

                        erp_CariHareketleri.cha_trefno = erp_CariHareketleri.cha_trefno + tr;
                        erp_CariHareketleri.cha_meblag = Tools.getdeci(Tools.getstring(item.Tutar).Replace('.', ','));
                        erp_CariHareketleri.cha_aratoplam = Tools.getdeci(Tools.getstring(item.Tutar).Replace('.', ','));
                        erp_CariHareketleri.cha_aciklama = Tools.getstring(item.Aciklama);
                        erp_CariHareketleri.cha_RECid_RECno = o.GetRandomRECidRECno();
                        erp_CariHareketleri.cha_Guid = Guid.NewGuid();
                        res = erp_CariHareketleri.Insert(Command, o);
                        if (!res.Basarili)
                        {
                            trn.Rollback();
                            res.Basarili = false;
                            return res;
                        }
                        // Advances the row number before the payment order below is filled from
                        // the movement.
                        erp_CariHareketleri.cha_satir_no += 1;

                        //Cari Çek Hareketleri Kayıt

                        erp_OdemeEmirleri.Temizle();
                        // Each cheque also gets its own payment-order row in the same transaction;
                        // Temizle clears the previous line's values first.
                        erp_OdemeEmirleri.sck_fileid = 54;
                        erp_OdemeEmirleri.sck_create_user = Tools.Tamsayi(_InsertCekTahsilat.ErpUserNo);
                        erp_OdemeEmirleri.sck_lastup_user = Tools.Tamsayi(_InsertCekTahsilat.ErpUserNo);
                        erp_OdemeEmirleri.sck_create_date = DateTime.Now;
                        erp_OdemeEmirleri.sck_lastup_date = DateTime.Now;
                        erp_OdemeEmirleri.sck_tip = 0; //Müşteri
                        // The customer-supplied cheque number, kept separately from the movement's
                        // generated reference.
                        erp_OdemeEmirleri.sck_refno = Tools.getstring(item.CekNo);
                        // The debtor shown on the cheque is the title of the card read before the
                        // loop.
                        erp_OdemeEmirleri.sck_borclu = erp_CariKartAnaBilgisi.cari_unvan1;
                        erp_OdemeEmirleri.sck_vade = Tools.getdate(item.Vade).Date;
                        // The amount comes straight from the decimal, not through the text
                        // conversion used for the movement.
                        erp_OdemeEmirleri.sck_tutar = Tools.getdeci(item.Tutar);
                        erp_OdemeEmirleri.sck_sahip_cari_kodu = erp_CariKartAnaBilgisi.cari_kod; //Sahip Eden cari kodu                                
                        erp_OdemeEmirleri.sck_nerede_cari_cins = 4; //Sahip eden kredi kartı değil kasa
                        erp_OdemeEmirleri.sck_nerede_cari_kodu = Tools.getstring(item.KasaKodu);
                        erp_OdemeEmirleri.sck_nerede_cari_grupno = 0;
                        // Links the payment order back to the movement's date, series, sequence
                        // and row number.
                        erp_OdemeEmirleri.sck_ilk_hareket_tarihi = erp_CariHareketleri.cha_tarihi;
                        erp_OdemeEmirleri.sck_ilk_evrak_seri = erp_CariHareketleri.cha_evrakno_seri;
                        erp_OdemeEmirleri.sck_ilk_evrak_sira_no = erp_CariHareketleri.cha_evrakno_sira;
                        erp_OdemeEmirleri.sck_ilk_evrak_satir_no = erp_CariHareketleri.cha_satir_no;
                        erp_OdemeEmirleri.sck_son_hareket_tarihi = erp_CariHareketleri.cha_tarihi;
                        erp_OdemeEmirleri.sck_doviz_kur = 1;
                        erp_OdemeEmirleri.sck_RECid_RECno = o.GetRandomRECidRECno();
                        erp_OdemeEmirleri.sck_Guid = Guid.NewGuid();
                        res = erp_OdemeEmirleri.Insert(Command, o);
                        if (!res.Basarili)
                        {
                            trn.Rollback();
                            // Prefixes the failed insert's message so the caller can tell the
                            // payment-order step failed.
                            res.Sonuc = "Kayıt Hatası: " + res.Sonuc;
                            return res;
                        }
                    }

                    // Commits only after every movement and payment-order row was inserted.
                    trn.Commit();
                    res.Basarili = true;
                    res.Sonuc = "Kayıt tamamlandı";
                    res.evrakseri = erp_CariHareketleri.cha_evrakno_seri;
                    res.evraksira = erp_CariHareketleri.cha_evrakno_sira;
                    res.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }
        ///
        ///<param>
        ///Tahsilat Kredi Kartı
        ///</param>>
        ///

        public DefaultReturn InsertKrediKartiTahsilat(InsertKrediTahsilatDto _InsertKrediTahsilat)
        {
            // Same local-or-remote choice as the other entry points, using the credit-card
            // collection endpoint.
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dr = InsertKrediKartiTahsilatLokal(_InsertKrediTahsilat);
            else
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/erpconnector/InsertKrediKartiTahsilat", new List<string>() { Tools.tojson(_InsertKrediTahsilat) }, session, GetType().ToString());
            return dr;
        }
        /// <summary>
        /// Writes one credit-card collection. For each line it inserts a movement row and a
        /// payment-order row that carries the same generated reference, and all rows share one
        /// transaction.
        /// </summary>
        public DefaultReturn InsertKrediKartiTahsilatLokal(InsertKrediTahsilatDto _InsertKrediTahsilat)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                List<ErrorResult> errorResultList = new List<ErrorResult>();
                using (SqlConnection Connection = new SqlConnection(o.connectionstring))
                {
                    Connection.Open();
                    SqlCommand Command = Connection.CreateCommand();
                    Command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    Command.CommandTimeout = 0;
                    CARI_HESAPLAR erp_CariKartAnaBilgisi = new CARI_HESAPLAR();
                    CARI_HESAP_ADRESLERI erp_CariAdres = new CARI_HESAP_ADRESLERI();
                    MUHASEBE_HESAP_PLANI erp_MuhasebeHesabi = new MUHASEBE_HESAP_PLANI();
                    CARI_HESAP_HAREKETLERI erp_CariHareketleri = new CARI_HESAP_HAREKETLERI();
                    ODEME_EMIRLERI erp_OdemeEmirleri = new ODEME_EMIRLERI();
                  

                    if (_InsertKrediTahsilat.Details.Count() == 0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Kaydedilecek Satır Detayı Bulumadığı Evrak Kaydedilmedi!";
                        return res;
                    }
                    String evrakNoSeri = "REEL";
                    int evrakNoSira = 0;
                    mdlcariislemler cariislemler = new mdlcariislemler(o, o.session);
                    res = cariislemler.CariKontrol(_InsertKrediTahsilat.CurrentAccountCode);
                    if (!res.Basarili)
                    {
                        return res;
                    }
                    // Uses the same REEL, type-1 maximum as the cash and cheque flows, so all
                    // three draw from one counter.
                    Command.CommandText = $@"select isnull(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri='REEL' and cha_evrak_tip=1";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@evrakserino", "REEL");
                    try
                    {
                        evrakNoSira = Tools.Tamsayi(Command.ExecuteScalar());
                    }
                    catch (System.Exception)
                    {
                        evrakNoSira = 1;
                    }


                    Command.CommandText = $@"select count(*) from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=@tip and cha_evrakno_seri=@seri and cha_evrakno_sira=@sira";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@seri", evrakNoSeri);
                    Command.Parameters.AddWithValue("@sira", evrakNoSira);
                    Command.Parameters.AddWithValue("@tip", 1);
                    if (Tools.Tamsayi(Command.ExecuteScalar()) > 0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Hatalı Evrak Sıra Girdiniz! Evrak sistemde kayıtlı Olduğu İçin Evrak Sırasını Değiştirerek Tekrar Deneyiniz!";
                        return res;
                    }
                    SqlTransaction trn = Command.Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
                    Command.Transaction = trn;
                    erp_CariHareketleri.Temizle();
                    // The card is read so its title, phone and tax-office fields can be copied
                    // onto each payment order.
                    erp_CariKartAnaBilgisi.ReadData(Command, Tools.getstring(_InsertKrediTahsilat.CurrentAccountCode), o.session.erp.erpversiyon);
                    erp_CariHareketleri.cha_create_date = DateTime.Now;
                    erp_CariHareketleri.cha_create_user = Tools.Tamsayi(_InsertKrediTahsilat.ErpUserNo);
                    erp_CariHareketleri.cha_lastup_date = DateTime.Now;
                    erp_CariHareketleri.cha_lastup_user = Tools.Tamsayi(_InsertKrediTahsilat.ErpUserNo);
                    erp_CariHareketleri.cha_evrak_tip = (byte)TRANSFER_INTERFACE_TIP.NAKIT_TAHSILAT;
                    erp_CariHareketleri.cha_tip = (byte)TRANSFER_INTERFACE_MODE.CREDIT;
                    erp_CariHareketleri.cha_tarihi = Tools.getdate(_InsertKrediTahsilat.EvrakTarihi).Date;
                    erp_CariHareketleri.cha_evrakno_seri = Tools.getstring(evrakNoSeri);
                    erp_CariHareketleri.cha_evrakno_sira = Tools.Tamsayi(evrakNoSira);
                    erp_CariHareketleri.cha_adres_no = 1;
                    erp_CariHareketleri.cha_belge_no = "";
                    erp_CariHareketleri.cha_belge_tarih = Tools.getdate(_InsertKrediTahsilat.EvrakTarihi).Date;
                    erp_CariHareketleri.cha_fileid = 51; //Cari Hareketleri Database Dosya ID'si
                    erp_CariHareketleri.cha_adres_no = 1;
                    erp_CariHareketleri.cha_kod = _InsertKrediTahsilat.CurrentAccountCode;
                    erp_CariHareketleri.cha_satici_kodu = Tools.getstring(o.session.kulanicitipikodu);
                    erp_CariHareketleri.cha_special1 = "REEL";
                    erp_CariHareketleri.cha_altd_kur = Tools.KurBul(Command, o.session.erp.alternatifdoviz, erp_CariHareketleri.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                    erp_CariHareketleri.cha_karsid_kur = 1;
                    erp_CariHareketleri.cha_d_kur = 1;
                    foreach (var item in _InsertKrediTahsilat.Details)
                    {
                        erp_CariHareketleri.cha_srmrkkodu = Tools.getstring(item.OkulDuzeyi);
                        erp_CariHareketleri.cha_HareketGrupKodu1 = Tools.getstring(item.EgitimDuzeyi);
                        erp_CariHareketleri.cha_projekodu = Tools.getstring(item.AkademikYil);
                        // Credit-card lines use kind 19 and service type 2 with position 2 and
                        // counter-group 7, matching the payment order's location type 2 and group
                        // 7 set below.
                        erp_CariHareketleri.cha_cinsi = 19;
                        erp_CariHareketleri.cha_vade = Tools.Setvade(erp_CariHareketleri.cha_tarihi);
                        erp_CariHareketleri.cha_kasa_hizmet = 2;
                        erp_CariHareketleri.cha_kasa_hizkod = Tools.getstring(item.KasaKodu);
                        erp_CariHareketleri.cha_sntck_poz = 2;
                        erp_CariHareketleri.cha_karsidgrupno = 7;
                        // Uses the same per-year prefix as the cheque flow, so cheque and
                        // credit-card lines draw from one reference counter; for a 2024 document,
                        // a highest existing "MK-000-000-2024-00000099" gives
                        // "MK-000-000-2024-00000100".
                        erp_CariHareketleri.cha_trefno = $@"MK-000-000-{erp_CariHareketleri.cha_tarihi.Year}-";
                        // Runs inside the open transaction, so each line sees the references
                        // inserted for the earlier lines.
                        Command.CommandText = "select max(cha_trefno) from CARI_HESAP_HAREKETLERI with(nolock) where cha_trefno like @ref";
                        Command.Parameters.Clear();
                        Command.Parameters.AddWithValue("@ref", erp_CariHareketleri.cha_trefno + "%");
                        var x = Tools.Tamsayi(Tools.getstring(Command.ExecuteScalar()).Replace(erp_CariHareketleri.cha_trefno, "")) + 1;
                        String tr = Tools.getstring(x);
                        // Left-pads the counter to eight digits, so 100 becomes "00000100".
                        while (tr.Length < 8)
                        {
                            tr = "0" + tr;
                        }

                        erp_CariHareketleri.cha_trefno = erp_CariHareketleri.cha_trefno + tr;
                        erp_CariHareketleri.cha_meblag = Tools.getdeci(Tools.getstring(item.Tutar).Replace('.', ','));
                        erp_CariHareketleri.cha_aratoplam = Tools.getdeci(Tools.getstring(item.Tutar).Replace('.', ','));
                        erp_CariHareketleri.cha_aciklama = Tools.getstring(item.Aciklama);
                        erp_CariHareketleri.cha_RECid_RECno = o.GetRandomRECidRECno();
                        erp_CariHareketleri.cha_Guid = Guid.NewGuid();
                        res = erp_CariHareketleri.Insert(Command, o);
                        if (!res.Basarili)
                        {
                            trn.Rollback();
                            res.Basarili = false;
                            return res;
                        }
                        // Each card collection also gets a payment-order row; Temizle clears the
                        // previous line's values first.
                        erp_OdemeEmirleri.Temizle();
                        erp_OdemeEmirleri.sck_fileid = 54;
                        erp_OdemeEmirleri.sck_create_date = DateTime.Now;
                        // Creator and updater here come from the session's ERP user, not from the
                        // DTO's ErpUserNo.
                        erp_OdemeEmirleri.sck_create_user = o.session.erp.erpuserno;
                        erp_OdemeEmirleri.sck_lastup_date = DateTime.Now;
                        erp_OdemeEmirleri.sck_lastup_user = o.session.erp.erpuserno;
                        erp_OdemeEmirleri.sck_tip = 6;
                        // The reference equals the movement's generated trefno, which ties the two
                        // rows together.
                        erp_OdemeEmirleri.sck_refno = erp_CariHareketleri.cha_trefno;
                        erp_OdemeEmirleri.sck_borclu = erp_CariKartAnaBilgisi.cari_unvan1;//kredi kartı sahibi
                        // Drops the standard office suffix and appends the stored tax number, so
                        // "KADIKÖY VERGİ DAİRESİ MÜDÜRLÜĞÜ" with number "123" gives "KADIKÖY 123".
                        // If cari_vdaire_adi is null, Replace throws and the catch reports the
                        // exception.
                        string borcluvergdairesi= erp_CariKartAnaBilgisi.cari_vdaire_adi.Replace("VERGİ DAİRESİ MÜDÜRLÜĞÜ",string.Empty)+erp_CariKartAnaBilgisi.cari_vdaire_no;
                        // Anything longer than 40 characters keeps only its first 40.
                        if(borcluvergdairesi.Length>40)
                            erp_OdemeEmirleri.sck_vdaire_no = borcluvergdairesi.Substring(0,40);
                        else
                            erp_OdemeEmirleri.sck_vdaire_no = borcluvergdairesi;

                        // The due date is the movement date, and the amount is the already
                        // converted movement amount.
                        erp_OdemeEmirleri.sck_vade = erp_CariHareketleri.cha_tarihi;
                        erp_OdemeEmirleri.sck_tutar = erp_CariHareketleri.cha_meblag;
                        erp_OdemeEmirleri.sck_borclu_tel = erp_CariKartAnaBilgisi.cari_CepTel;
                        // The owning account is the movement's customer code, the same code
                        // checked by CariKontrol.
                        erp_OdemeEmirleri.sck_sahip_cari_kodu = erp_CariHareketleri.cha_kod; //Sahip Eden cari kodu                                
                        erp_OdemeEmirleri.sck_nerede_cari_cins = 2;
                        erp_OdemeEmirleri.sck_nerede_cari_kodu = erp_CariHareketleri.cha_kasa_hizkod;
                        erp_OdemeEmirleri.sck_nerede_cari_grupno = 7;
                        erp_OdemeEmirleri.sck_ilk_hareket_tarihi = erp_CariHareketleri.cha_tarihi;
                        erp_OdemeEmirleri.sck_ilk_evrak_seri = erp_CariHareketleri.cha_evrakno_seri;
                        erp_OdemeEmirleri.sck_ilk_evrak_sira_no = erp_CariHareketleri.cha_evrakno_sira;
                        // Uses the row number before the increment below, so it points at the
                        // movement just inserted.
                        erp_OdemeEmirleri.sck_ilk_evrak_satir_no = erp_CariHareketleri.cha_satir_no;
                        erp_OdemeEmirleri.sck_son_hareket_tarihi = erp_CariHareketleri.cha_tarihi;
                        erp_OdemeEmirleri.sck_doviz_kur = 1;
                        // Final position 2 matches the movement's cha_sntck_poz of 2.
                        erp_OdemeEmirleri.sck_sonpoz = 2;
                        erp_OdemeEmirleri.sck_RECid_RECno = o.GetRandomRECidRECno();
                        erp_OdemeEmirleri.sck_Guid = Guid.NewGuid();

                        res = erp_OdemeEmirleri.Insert(Command, o);
                        if (!res.Basarili)
                        {
                            // The rollback discards every movement and payment order inserted so
                            // far in this document.
                            trn.Rollback();
                            res.Basarili = false;
                            return res;
                        }
                        erp_CariHareketleri.cha_satir_no += 1;
                    }
                    // Commits only after every line's movement and payment order were inserted.
                    trn.Commit();
                    res.Basarili = true;
                    res.Sonuc = "Kayıt tamamlandı";
                    res.evrakseri = erp_CariHareketleri.cha_evrakno_seri;
                    res.evraksira = erp_CariHareketleri.cha_evrakno_sira;
                    res.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }

    }
}
