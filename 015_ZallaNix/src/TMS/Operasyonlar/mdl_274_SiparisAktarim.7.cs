/*
 * Moves data from a TMS source database into an ERP database. Each method opens one SqlConnection
 * from the model's connection string, reads in kaynakVeritabani, then calls ChangeDatabase on that
 * same connection to work in valtavoVeritabani. Every method returns a DefaultReturn: Basarili
 * reports success, and Sonuc holds either an error message or the code that was found or created.
 * AddErpCariHesap derives a new account code and inserts three linked ERP records inside one
 * transaction. GetErpMasrafKodu and GetErpHizmetKodu map a despatch income/expense line to an ERP
 * code, and GetErpProjectKod checks the linked ERP project and its date window.
 * AddErpHareketGrubu2 returns an existing movement group for a despatch document number or creates
 * one.
 */
using Newtonsoft.Json;
using Reel.Entities.Enums;
using CurrentAccountTypes = Reel.Entities.Enums.CurrentAccountTypes;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace ZallaNix.TMS.Operasyonlar
{
    public partial class mdl_274_SiparisAktarim : BaseModel
    {
        /// <summary>
        /// The model itself, under the name these methods read it by.
        /// </summary>
        private BaseModel baseModel => this;
        /// <summary>
        /// Creates the ERP ledger account, current account and invoice address for one TMS current
        /// account, and returns the new account code in Sonuc. All reads run against
        /// kaynakVeritabani. The connection is then switched to valtavoVeritabani for the code lookup
        /// and the inserts.
        /// </summary>
        public DefaultReturn AddErpCariHesap(string kaynakVeritabani, string valtavoVeritabani, int currentAccountId, bool gider)
        {
            DefaultReturn dt = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(baseModel.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(kaynakVeritabani);

                SqlCommand myCommand = conn.CreateCommand();
                // A CommandTimeout of zero lets ADO.NET wait without limit, so long reads and
                // inserts on this command never time out.
                myCommand.CommandTimeout = 0;

                // The loaded record only serves as an existence check here. The fields used later
                // come from the joined query further down.
                CurrentAccounts currentAccounts = new CurrentAccounts(myCommand, false);

                myCommand.CommandText = @"SELECT * FROM CurrentAccounts with(NOLOCK) where Id=@currentAccountId";
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@currentAccountId", currentAccountId);

                if (!currentAccounts.ReadData(myCommand))
                {
                    dt.Basarili = false;
                    dt.Sonuc = "Cari Bulunamadı!";
                    return dt;
                }

                // Only type ids 1 and 2 are counted. The number of rows returned later picks the
                // ledger prefix: two rows mean the account has both types, one row uses that type,
                // and zero rows stop here.
                myCommand.CommandText = @"select TypeId from CurrentAccountTypes with(NOLOCK) WHERE CurrentAccountId = @currentAccountId and TypeId IN (1, 2)";
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@currentAccountId", currentAccountId);

                SqlDataAdapter adapter = new SqlDataAdapter(myCommand);
                DataTable dTable = new DataTable();
                adapter.Fill(dTable);
                if (dTable.Rows.Count == 0)
                {
                    dt.Basarili = false;
                    dt.Sonuc = "Cari Tipi Bulunamadı!";
                    return dt;
                }

                int rowsComplate = dTable.Rows.Count;

                // When both types are present this value stays at its default, and the gider flag
                // decides the prefix instead.
                CurrentAccountTypes currentAccountTypes = default(CurrentAccountTypes);

                if (rowsComplate == 1)
                {
                    // Tools.Tamsayi turns the TypeId cell into an int before it is cast to the
                    // enum.
                    currentAccountTypes = (CurrentAccountTypes)Tools.Tamsayi(dTable.Rows[0]["TypeId"]);
                }

                // The inner join with TaxOffices means an account without a matching tax office
                // yields no row. That ends in the error below.
                myCommand.CommandText = @"select 
TaxNumber
,CitizenNumber
,Title
,Title2
,PhoneNumber
,Email
,KepEmail
,ConsensusEmail
,Iban
,TaxOffices.Code as TaxOfficeCode
,TaxOffices.Name as  TaxOfficeName
from CurrentAccounts with(NOLOCK)
INNER JOIN TaxOffices with(NOLOCK) ON TaxOffices.Id = CurrentAccounts.TaxOfficeId
where CurrentAccounts.Id=@currentAccountId";
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@currentAccountId", currentAccountId);

                adapter = new SqlDataAdapter(myCommand);
                dTable = new DataTable();
                adapter.Fill(dTable);

                // Exactly one row is required; none or several both fail.
                if (dTable.Rows.Count != 1)
                {
                    dt.Basarili = false;
                    dt.Sonuc = "Cariye ait Bilgi Bulunamadı!";
                    return dt;
                }

                // DatatabletoClass turns the single-row table into JSON, which is then
                // deserialized into CurrentAccount. FullTitle, used for the codes and names below,
                // is read from that object.
                CurrentAccount CurrentAccount = JsonConvert.DeserializeObject<CurrentAccount>(dTable.DatatabletoClass());

                // As with the account data, exactly one invoice address must exist. An account
                // with zero or several invoice addresses fails.
                myCommand.CommandText = @"SELECT 
Cities.Name as CityName
,Counties.Name AS CountyName
,Addresses.Description AS Address
,Addresses.PostCode as PostCode
FROM 
InvoiceAddresses with(NOLOCK)
INNER JOIN Addresses with(NOLOCK) ON Addresses.Id = InvoiceAddresses.AddressId
INNER JOIN Cities with(NOLOCK) ON Cities.Id = Addresses.CityId
INNER JOIN Counties with(NOLOCK) ON Counties.Id = Addresses.CountyId
where CurrentAccountId=@currentAccountId";
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@currentAccountId", currentAccountId);

                adapter = new SqlDataAdapter(myCommand);
                dTable = new DataTable();
                adapter.Fill(dTable);

                if (dTable.Rows.Count != 1)
                {
                    dt.Basarili = false;
                    dt.Sonuc = "Cariye ait  Fatura Adresi Bilgisi Bulunamadı!";
                    return dt;
                }

                InvoiceAddress InvoiceAddress = JsonConvert.DeserializeObject<InvoiceAddress>(dTable.DatatabletoClass());

                // From here on, every command on myCommand runs against the ERP database, because
                // the connection itself has switched.
                conn.ChangeDatabase(valtavoVeritabani);

                string muhKodu = string.Empty;

                // The prefix is "320.01.01." on the supplier/expense side or "120.01.01." on the
                // customer side. It is followed by the first character of FullTitle, passed
                // through TurkishCharacterToEnglish and uppercased. Example: a customer titled
                // "anka lojistik" gets the prefix "120.01.01.A".
                if (rowsComplate == 2)
                {
                    // When the account is both supplier and customer, the caller's gider flag
                    // picks the 320 side over the 120 side.
                    if (gider)
                    {
                        muhKodu = "320.01.01." + CurrentAccount.FullTitle.Substring(0, 1).TurkishCharacterToEnglish().ToUpper();
                    }
                    else
                    {
                        muhKodu = "120.01.01." + CurrentAccount.FullTitle.Substring(0, 1).TurkishCharacterToEnglish().ToUpper();
                    }
                }
                else if (rowsComplate == 1)
                {
                    if (currentAccountTypes == CurrentAccountTypes.Supplier)
                    {
                        muhKodu = "320.01.01." + CurrentAccount.FullTitle.Substring(0, 1).TurkishCharacterToEnglish().ToUpper();
                    }
                    else if (currentAccountTypes == CurrentAccountTypes.Customer)
                    {
                        muhKodu = "120.01.01." + CurrentAccount.FullTitle.Substring(0, 1).TurkishCharacterToEnglish().ToUpper();
                    }
                }
                else
                {
                    dt.Basarili = false;
                    dt.Sonuc = string.Format("CurrentAccountId:{0} Id ye Ait Tanımlı Tedarikçi veya Müşteri Bilgisi Bulunamadı!", currentAccountId);
                }

                // Finds the highest existing code under this prefix. The codes are sorted as
                // strings, which matches numeric order because suffixes are zero-padded to four
                // digits.
                myCommand.CommandText = "select top 1 cari_kod from CARI_HESAPLAR with(NOLOCK) where cari_kod like @cariKod order by cari_kod desc";
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@cariKod", muhKodu.mysearch());

                string mykod = Tools.getstring(myCommand.ExecuteScalar());
                int intKod = 1;

                if (string.IsNullOrEmpty(mykod))
                {
                    intKod = 1;
                }
                else
                {
                    // Strips the prefix from the latest code, parses the rest and adds one.
                    // Example: latest "120.01.01.A0041" gives "0041", then 41, then 42, so the new
                    // code is "120.01.01.A0042". With no match the suffix starts at "0001".
                    string vs = mykod.Replace(muhKodu, "");
                    intKod = Tools.Tamsayi(vs) + 1;
                }

                string aramaKodu = muhKodu + intKod.ToString("D4");

                // The transaction starts only after all reads. The command is attached to it so
                // that the following inserts run inside it.
                SqlTransaction transaction = conn.BeginTransaction();
                myCommand.Transaction = transaction;

                MUHASEBE_HESAP_PLANI MUHASEBE_HESAP_PLANI = new MUHASEBE_HESAP_PLANI();
                MUHASEBE_HESAP_PLANI.Temizle();

                MUHASEBE_HESAP_PLANI.muh_fileid = 1;
                MUHASEBE_HESAP_PLANI.muh_create_user = baseModel.session.erp.erpuserno;
                MUHASEBE_HESAP_PLANI.muh_create_date = DateTime.Now;
                MUHASEBE_HESAP_PLANI.muh_lastup_user = baseModel.session.erp.erpuserno;
                MUHASEBE_HESAP_PLANI.muh_lastup_date = DateTime.Now;

                // This one code becomes the ledger account code, the current account code, its
                // ledger link and the address owner. It ties all three inserted records together.
                MUHASEBE_HESAP_PLANI.muh_hesap_kod = aramaKodu;

                // The ledger account name is cut to at most 90 characters, trimmed and uppercased.
                if (CurrentAccount.FullTitle.Length > 90)
                {
                    MUHASEBE_HESAP_PLANI.muh_hesap_isim1 = Tools.getstring(CurrentAccount.FullTitle).Substring(0, 90).Trim().ToUpper();
                }
                else
                {
                    MUHASEBE_HESAP_PLANI.muh_hesap_isim1 = Tools.getstring(CurrentAccount.FullTitle).Trim().ToUpper();
                }
                MUHASEBE_HESAP_PLANI.muh_Guid = Guid.NewGuid();

                dt = MUHASEBE_HESAP_PLANI.Insert(myCommand, baseModel);

                // If the ledger insert fails, the transaction is rolled back and the insert's own
                // DefaultReturn is passed back unchanged.
                if (!dt.Basarili)
                {
                    transaction.Rollback();
                    return dt;
                }

                CARI_HESAPLAR CARI_HESAPLAR = new CARI_HESAPLAR();
                CARI_HESAPLAR.Temizle();

                CARI_HESAPLAR.cari_fileid = 31;
                CARI_HESAPLAR.cari_create_user = baseModel.session.erp.erpuserno;
                CARI_HESAPLAR.cari_create_date = DateTime.Now;
                CARI_HESAPLAR.cari_lastup_user = baseModel.session.erp.erpuserno;
                CARI_HESAPLAR.cari_lastup_date = DateTime.Now;

                CARI_HESAPLAR.cari_kod = aramaKodu;

                // Titles longer than 125 characters are split at the last space within the first
                // 125. Text before it goes to unvan1 and text from it onward to unvan2, both
                // trimmed and uppercased. Example: if that space sits at index 118, unvan1 gets
                // characters 0–117. Shorter titles go to unvan1 as they are, without uppercasing.
                if (Tools.getstring(CurrentAccount.FullTitle).Length > 125)
                {
                    int indexof = Tools.getstring(CurrentAccount.FullTitle).Substring(0, 125).LastIndexOf(' ');

                    CARI_HESAPLAR.cari_unvan1 = CurrentAccount.FullTitle.Substring(0, indexof).Trim().ToUpper();
                    CARI_HESAPLAR.cari_unvan2 = CurrentAccount.FullTitle.Substring(indexof).Trim().ToUpper();
                }
                else
                {
                    CARI_HESAPLAR.cari_unvan1 = Tools.getstring(CurrentAccount.FullTitle);
                }
                CARI_HESAPLAR.cari_muh_kod = aramaKodu;

                CARI_HESAPLAR.cari_doviz_cinsi = 0;
                CARI_HESAPLAR.cari_doviz_cinsi1 = 255;
                CARI_HESAPLAR.cari_doviz_cinsi2 = 255;

                // A citizen number, when present, takes precedence over the tax number for the tax
                // id field.
                if (string.IsNullOrEmpty(CurrentAccount.CitizenNumber) == true)
                {
                    CARI_HESAPLAR.cari_vdaire_no = Tools.getstring(CurrentAccount.TaxNumber);
                }
                else
                {
                    CARI_HESAPLAR.cari_vdaire_no = Tools.getstring(CurrentAccount.CitizenNumber);
                }

                CARI_HESAPLAR.cari_vdaire_adi = Tools.getstring(CurrentAccount.TaxOfficeName);
                CARI_HESAPLAR.cari_vergidairekodu = Tools.getstring(CurrentAccount.TaxOfficeCode);

                CARI_HESAPLAR.cari_satis_fk = 1;
                CARI_HESAPLAR.cari_fatura_adres_no = 1;
                CARI_HESAPLAR.cari_sevk_adres_no = 1;
                CARI_HESAPLAR.cari_TeminatMekAlacakMuhKodu = "910";
                CARI_HESAPLAR.cari_TeminatMekBorcMuhKodu = "912";

                CARI_HESAPLAR.cari_VerilenDepozitoTeminatMuhKodu = "226";
                CARI_HESAPLAR.cari_AlinanDepozitoTeminatMuhKodu = "326";

                CARI_HESAPLAR.cari_KEP_adresi = Tools.getstring(CurrentAccount.KepEmail);
                CARI_HESAPLAR.cari_mutabakat_mail_adresi = Tools.getstring(CurrentAccount.ConsensusEmail);
                CARI_HESAPLAR.cari_EMail = Tools.getstring(CurrentAccount.KepEmail);

                CARI_HESAPLAR.cari_CepTel = Tools.getstring(CurrentAccount.PhoneNumber);
                // Spaces and dashes are removed from the IBAN and the rest is uppercased. Example:
                // "tr12 3456-78" becomes "TR12345678".
                CARI_HESAPLAR.cari_banka_hesapno1 = Tools.getstring(CurrentAccount.Iban).Replace(" ", "").Replace("-", "").Trim().ToUpper().Replace(" ", "");

                CARI_HESAPLAR.cari_Guid = Guid.NewGuid();

                dt = CARI_HESAPLAR.Insert(myCommand, baseModel);

                if (!dt.Basarili)
                {
                    transaction.Rollback();
                    return dt;
                }

                CARI_HESAP_ADRESLERI CARI_HESAP_ADRESLERI = new CARI_HESAP_ADRESLERI();
                CARI_HESAP_ADRESLERI.Temizle();

                CARI_HESAP_ADRESLERI.adr_fileid = 32;
                CARI_HESAP_ADRESLERI.adr_create_user = baseModel.session.erp.erpuserno;
                CARI_HESAP_ADRESLERI.adr_create_date = DateTime.Now;
                CARI_HESAP_ADRESLERI.adr_lastup_user = baseModel.session.erp.erpuserno;
                CARI_HESAP_ADRESLERI.adr_lastup_date = DateTime.Now;
                CARI_HESAP_ADRESLERI.adr_cari_kod = aramaKodu;
                CARI_HESAP_ADRESLERI.adr_adres_no = 1;

                // Addresses over 50 characters fill two fields. Cadde gets the text up to the last
                // space within the first 50, and sokak gets the first 50 characters, both trimmed
                // and uppercased. Shorter addresses go to cadde unchanged.
                if (Tools.getstring(InvoiceAddress.Address).Length > 50)
                {
                    int indexof = Tools.getstring(InvoiceAddress.Address).Substring(0, 50).LastIndexOf(' ');

                    CARI_HESAP_ADRESLERI.adr_cadde = InvoiceAddress.Address.Substring(0, indexof).Trim().ToUpper();
                    CARI_HESAP_ADRESLERI.adr_sokak = Tools.getstring(InvoiceAddress.Address).Substring(0, 50).Trim().ToUpper();
                }
                else
                {
                    CARI_HESAP_ADRESLERI.adr_cadde = Tools.getstring(InvoiceAddress.Address);
                }
                CARI_HESAP_ADRESLERI.adr_posta_kodu = Tools.getstring(InvoiceAddress.PostCode).Trim().ToUpper();
                CARI_HESAP_ADRESLERI.adr_ilce = Tools.getstring(InvoiceAddress.CountyName).Trim().ToUpper();
                CARI_HESAP_ADRESLERI.adr_il = Tools.getstring(InvoiceAddress.CityName).Trim().ToUpper();
                // The country is always written as this fixed value, whatever the source address
                // holds.
                CARI_HESAP_ADRESLERI.adr_ulke = "TÜRKİYE";

                CARI_HESAP_ADRESLERI.adr_Guid = Guid.NewGuid();

                dt = CARI_HESAP_ADRESLERI.Insert(myCommand, baseModel);

                if (!dt.Basarili)
                {
                    return dt;
                }

                // The commit comes only after all three inserts have reported success. Sonuc then
                // carries the new account code to the caller.
                transaction.Commit();

                dt.Basarili = true;
                dt.Sonuc = CARI_HESAPLAR.cari_kod;

            }

            return dt;
        }

        /// <summary>
        /// Resolves the ERP expense code for one despatch income/expense line. It loads the line by
        /// TMSDespatchIncomeExpenseId and reads ErpGiderKodu from the service or expense-account
        /// mapping table, chosen by the line's LineMovementType and keyed by data.LineMovementId.
        /// It then confirms that code exists in MASRAF_HESAPLARI. On success Sonuc holds the code.
        /// </summary>
        public DefaultReturn GetErpMasrafKodu(string kaynakVeritabani, string valtavoVeritabani, IncomeListDto data)
        {
            DefaultReturn dt = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(baseModel.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(kaynakVeritabani);

                SqlCommand myCommand = conn.CreateCommand();

                TMSDespatchIncomeExpenses incomeList = new TMSDespatchIncomeExpenses(myCommand, false);

                myCommand.CommandText = "select * from TMSDespatchIncomeExpenses with(NOLOCK) where Id=@id";
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@id", Tools.Tamsayi(data.TMSDespatchIncomeExpenseId));

                // The TMS entity's ReadData returns a bool. The ERP entities further down return a
                // DefaultReturn and also need the ERP version.
                if (!incomeList.ReadData(myCommand))
                {
                    dt.Basarili = false;
                    dt.Sonuc = "TMSDespatchIncomeExpenses kayıt bulunamadı!";
                    return dt;
                }

                // Type 2 means the line refers to a service, and type 3 means it refers to an
                // expense account. Each has its own integration table.
                if (incomeList.LineMovementType == 2)
                {
                    myCommand.CommandText = "select ErpGiderKodu from ServiceErpIntegrations with(NOLOCK) where ServiceId=@serviceId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@serviceId", data.LineMovementId);
                }
                else if (incomeList.LineMovementType == 3)
                {
                    myCommand.CommandText = "select ErpGiderKodu from ExpenseAccountErpIntegrations where ExpenseAccountId=@expenseAccountId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@expenseAccountId", data.LineMovementId);
                }

                // Fails when the mapping query finds no row or returns an empty code, so a line
                // cannot continue without a configured ERP code.
                string expenseItemCode = Tools.getstring(myCommand.ExecuteScalar());

                if (string.IsNullOrEmpty(expenseItemCode))
                {
                    dt.Basarili = false;
                    dt.Sonuc = "ERP Entegrasyon Kodu Tanımlı Değil!";
                    return dt;
                }

                conn.ChangeDatabase(valtavoVeritabani);

                MASRAF_HESAPLARI MASRAF_HESAPLARI = new MASRAF_HESAPLARI();

                myCommand.CommandText = "select * from MASRAF_HESAPLARI with(NOLOCK) where his_kod=@hiskod";
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@hiskod", expenseItemCode);

                // The lookup by his_kod takes the ERP version from the session. A missing expense
                // record means the mapped code is not usable in the ERP.
                if (!MASRAF_HESAPLARI.ReadData(myCommand, baseModel.session.erp.erpversiyon).Basarili)
                {
                    dt.Basarili = false;
                    dt.Sonuc = "ERP Masraf Kaydı Bulunamadı!";
                    return dt;
                }

                dt.Basarili = true;
                dt.Sonuc = expenseItemCode;
            }

            return dt;
        }

        /// <summary>
        /// Works the same way as the expense lookup but reads ErpGelirKodu and checks
        /// HIZMET_HESAPLARI by hiz_kod. Its error messages include LineMovementType and
        /// LineMovementId so the missing mapping can be found.
        /// </summary>
        public DefaultReturn GetErpHizmetKodu(string kaynakVeritabani, string valtavoVeritabani, IncomeListDto data)
        {
            DefaultReturn dt = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(baseModel.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(kaynakVeritabani);

                SqlCommand myCommand = conn.CreateCommand();

                TMSDespatchIncomeExpenses incomeList = new TMSDespatchIncomeExpenses(myCommand, false);

                myCommand.CommandText = "select * from TMSDespatchIncomeExpenses with(NOLOCK) where Id=@id";
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@id", Tools.Tamsayi(data.TMSDespatchIncomeExpenseId));

                if (!incomeList.ReadData(myCommand))
                {
                    dt.Basarili = false;
                    dt.Sonuc = "TMSDespatchIncomeExpenses kayıt bulunamadı!";
                    return dt;
                }

                if (incomeList.LineMovementType == 2)
                {
                    myCommand.CommandText = "select ErpGelirKodu from ServiceErpIntegrations with(NOLOCK) where ServiceId=@serviceId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@serviceId", data.LineMovementId);
                }
                else if (incomeList.LineMovementType == 3)
                {
                    myCommand.CommandText = "select ErpGelirKodu from ExpenseAccountErpIntegrations where ExpenseAccountId=@expenseAccountId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@expenseAccountId", data.LineMovementId);
                }

                string serviceCode = Tools.getstring(myCommand.ExecuteScalar());

                if (string.IsNullOrEmpty(serviceCode))
                {
                    dt.Basarili = false;
                    dt.Sonuc = string.Format("ERP Entegrasyon Kodu Tanımlı Değil! LineMovementType: {0}  Id: {1} ", incomeList.LineMovementType, data.LineMovementId);
                    return dt;
                }

                conn.ChangeDatabase(valtavoVeritabani);

                HIZMET_HESAPLARI HIZMET_HESAPLARI = new HIZMET_HESAPLARI();

                myCommand.CommandText = "select * from HIZMET_HESAPLARI with(NOLOCK) where hiz_kod=@hiskod";
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@hiskod", serviceCode);

                if (!HIZMET_HESAPLARI.ReadData(myCommand, baseModel.session.erp.erpversiyon).Basarili)
                {
                    dt.Basarili = false;
                    dt.Sonuc = string.Format("ERP Hizmet Hesabı Bulunamadı! LineMovementType: {0}  Id: {1} ", incomeList.LineMovementType, data.LineMovementId);
                    return dt;
                }

                dt.Basarili = true;
                dt.Sonuc = serviceCode;
            }

            return dt;
        }

        public DefaultReturn GetErpProjectKod(string kaynakVeritabani, string valtavoVeritabani, IncomeListDto dataSiparis)
        {
            DefaultReturn dt = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(baseModel.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(kaynakVeritabani);

                SqlCommand myCommand = conn.CreateCommand();
                // As in AddErpCariHesap, a zero timeout lets these queries wait without limit.
                myCommand.CommandTimeout = 0;

                myCommand.CommandText = @"SELECT ErpProjectId FROM Projects with(NOLOCK) WHERE Id=@projectId";
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@projectId", dataSiparis.ProjectId);

                // The stored ErpProjectId is read as a string and used directly as the ERP
                // pro_kodu.
                string projeId = Tools.getstring(myCommand.ExecuteScalar());

                if (string.IsNullOrEmpty(projeId))
                {
                    dt.Basarili = false;
                    dt.Sonuc = string.Format("Project Id: {0} ye ait Tanımlı Erp Projesi Bulunamadı!", dataSiparis.ProjectId);
                    return dt;
                }

                conn.ChangeDatabase(valtavoVeritabani);
                PROJELER PROJELER = new PROJELER();

                myCommand.CommandText = "select * from PROJELER with(NOLOCK) where pro_kodu=@projeKodu";
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@projeKodu", projeId);

                // If the project code recorded on the TMS side has no matching PROJELER row, the
                // call fails with that code in the message.
                if (!PROJELER.ReadData(myCommand, baseModel.session.erp.erpversiyon).Basarili)
                {
                    dt.Basarili = false;
                    dt.Sonuc = "Tanımlı Olan Proje Kodu: " + projeId + " Erpde Bulunamadı!";
                    return dt;
                }

                // The despatch date must lie within the project's realized start and end dates,
                // both counted as inclusive at day level. A despatch dated on the start or end day
                // passes.
                if (dataSiparis.DespatchDate.Date < PROJELER.pro_gerceklesen_bastarih.Date || dataSiparis.DespatchDate.Date > PROJELER.pro_gerceklesen_bittarih)
                {
                    dt.Basarili = false;
                    dt.Sonuc = "Tanımlı Olan Proje Kodu: " + projeId + " Projenin Geçerlilik Tarihi: " + PROJELER.pro_gerceklesen_bastarih.ToString("dd.MM.yyyy") + "-" + PROJELER.pro_gerceklesen_bittarih.ToString("dd.MM.yyyy") + " Sefer No: " + dataSiparis.DespatchDocumentNo + " Sefer Tarihi: " + dataSiparis.DespatchDate.Date.ToString("dd.MM.yyyy");
                    return dt;
                }

                // On success Sonuc carries the whole PROJELER record serialized as JSON, not just
                // its code, so callers must deserialize it.
                dt.Sonuc = PROJELER.tojson();
                dt.Basarili = true;
            }

            return dt;
        }

        /// <summary>
        /// Ensures an ERP movement group exists for a despatch, keyed by its document number.
        /// Despatch detail rows are read first so a new group can get pickup, delivery and customer
        /// order data. An existing group is returned as it is.
        /// </summary>
        public DefaultReturn AddErpHareketGrubu2(string kaynakVeritabani, string valtavoVeritabani, IncomeListDto dataSiparis)
        {
            DefaultReturn dt = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(baseModel.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(kaynakVeritabani);

                SqlCommand myCommand = conn.CreateCommand();
                myCommand.CommandTimeout = 0;

                // The stored procedure returns the despatch's detail rows. The table is turned
                // into JSON and then into a SeferDetay list, whose row order decides first and
                // last below.
                myCommand.CommandText = "exec reelsp_274_SeferDetay @TMSDespatchId";
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@TMSDespatchId", Tools.Tamsayi(dataSiparis.TMSDespatchId));

                SqlDataAdapter adapter = new SqlDataAdapter(myCommand);
                DataTable dTable = new DataTable();
                adapter.Fill(dTable);

                List<SeferDetay> seferDetayList = JsonConvert.DeserializeObject<List<SeferDetay>>(dTable.tojson());

                conn.ChangeDatabase(valtavoVeritabani);

                myCommand.CommandText = "SELECT hg2_kod FROM HAREKET_GRUBU_2 with(NOLOCK) where hg2_kod=@seferNo";
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@seferNo", dataSiparis.DespatchDocumentNo);

                string erpSeferNo = Tools.getstring(myCommand.ExecuteScalar());

                // If a group with this document number already exists, its code is returned as
                // success and nothing is inserted. Repeated calls for one despatch therefore
                // create only one group.
                if (string.IsNullOrEmpty(erpSeferNo) == false)
                {
                    dt.Basarili = true;
                    dt.Sonuc = erpSeferNo;
                    return dt;
                }

                HAREKET_GRUBU_2 HAREKET_GRUBU_2 = new HAREKET_GRUBU_2();
                HAREKET_GRUBU_2.Temizle();

                HAREKET_GRUBU_2.hg2_fileid = 654;
                HAREKET_GRUBU_2.hg2_create_user = baseModel.session.erp.erpuserno;
                HAREKET_GRUBU_2.hg2_create_date = DateTime.Now;
                HAREKET_GRUBU_2.hg2_lastup_user = baseModel.session.erp.erpuserno;
                HAREKET_GRUBU_2.hg2_lastup_date = DateTime.Now;
                HAREKET_GRUBU_2.hg2_kod = dataSiparis.DespatchDocumentNo;
                // The display name joins the document number, the despatch date as dd.MM.yyyy and
                // the plate number with dashes.
                HAREKET_GRUBU_2.hg2_isim = dataSiparis.DespatchDocumentNo + "-" + dataSiparis.DespatchDate.Date.ToString("dd.MM.yyyy") + "-" + dataSiparis.PlateNumber;
                HAREKET_GRUBU_2.hg2_Guid = Guid.NewGuid();

                dt = HAREKET_GRUBU_2.Insert(myCommand, baseModel);

                if (!dt.Basarili)
                {
                    return dt;
                }

                string yuklemeNoktasi = string.Empty;
                string teslimatNoktasi = string.Empty;
                string musteriSiparisNo = string.Empty;

                // The first detail row supplies the pickup point and the customer order number,
                // and the last row supplies the delivery point. The first row's IlceYazdir
                // switches both points from city names to county names. With no detail rows all
                // three stay empty strings.
                if (seferDetayList.Count > 0)
                {
                    yuklemeNoktasi = seferDetayList.First().PickupCityName;
                    teslimatNoktasi = seferDetayList.Last().DeliveryCityName;
                    musteriSiparisNo = seferDetayList.First().CustomerOrderNumber;


                    bool IlceYazdir = seferDetayList.First().IlceYazdir;

                    if (IlceYazdir)
                    {
                        yuklemeNoktasi = seferDetayList.First().PickupCountyName;
                        teslimatNoktasi = seferDetayList.Last().DeliveryCountyName;
                    }
                }

                // The extra user-table row is linked to the group through Record_uid, which equals
                // the group's hg2_Guid. That Guid was set before the group insert.
                myCommand.CommandText = @"INSERT INTO [dbo].[HAREKET_GRUBU_2_USER]
           ([Record_uid]
           ,[Yukleme_Noktasi]
           ,[Teslim_Noktasi]
           ,[Musteri_Siparis_No])
     VALUES
           (@Record_uid
           , @Yukleme_Noktasi
           , @Teslim_Noktasi
           , @Musteri_Siparis_No)";
                myCommand.Parameters.Clear();

                myCommand.Parameters.AddWithValue("@Record_uid", HAREKET_GRUBU_2.hg2_Guid);
                myCommand.Parameters.AddWithValue("@Yukleme_Noktasi", yuklemeNoktasi);
                myCommand.Parameters.AddWithValue("@Teslim_Noktasi", teslimatNoktasi);
                myCommand.Parameters.AddWithValue("@Musteri_Siparis_No", musteriSiparisNo);

                myCommand.ExecuteNonQuery();

                // Sonuc carries the document number that was stored as the group code.
                dt.Basarili = true;
                dt.Sonuc = HAREKET_GRUBU_2.hg2_kod;
            }

            return dt;
        }
    }
}
