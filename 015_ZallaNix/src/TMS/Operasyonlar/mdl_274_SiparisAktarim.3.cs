/*
 * Creates a customer account in the ERP database for a local current account, records the link
 * between the two, and reads that link back later. Each Add method opens its own connection,
 * switches it to the ERP database named in the session, and runs every step through one SqlCommand
 * whose text and parameters are replaced before each use. The steps are: make sure a
 * CurrentAccountTypes row with TypeId 20 exists, read the account with its tax office, compute the
 * next code under a "329.02." or "329.03." prefix, insert the ERP rows under that code, and store
 * the code through reelsp_IntegrationMapInsert. Add329CariHesap keys the map row by the id of the
 * type-20 row, while the retail method keys it by "{currentAccountId}_20". Each getter looks up
 * with the key that matches one Add method, so a code is found only by the getter paired with the
 * method that created it. A failing step returns its DefaultReturn at once, and a full run returns
 * success with the new code in Sonuc.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.TMS.Operasyonlar
{
    public partial class mdl_274_SiparisAktarim : BaseModel
    {
        /// <summary>
        /// The session, under the name these methods read it by.
        /// </summary>
        private TeldaRia.Utilities.Oturum con => o;
        /// <summary>
        /// Seçili cari'nin tipine göre cari kartlarını oluşturur
        /// </summary>
        /// <param name="currentAccountId">Current Accounts Tablosu Id</param>
        /// <returns>Mikroya cari, muhasebe ve adres bilgilerini kaydeder</returns>
        public DefaultReturn Add329CariHesap(int currentAccountId)
        {
            // The response object gets replaced by each insert's result, so a failure hands back
            // that insert's own message. Only the final step sets Basarili to true.
            DefaultReturn response = new DefaultReturn();
            using (SqlConnection connection = new SqlConnection(con.connectionstring))
            {
                connection.Open();
                // The session's connection string is opened and then moved to the ERP database
                // named in the session. Every query below runs against that database, including
                // the ones on CurrentAccounts, TaxOffices and InvoiceAddresses.
                connection.ChangeDatabase(Tools.getstring(con.session.erp.erpdbname));
                // Every step below shares this single command, and each one sets its own
                // CommandText and clears Parameters before adding new ones. A CommandTimeout of 0
                // lets each statement run without a time limit.
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                CurrentAccounts currentAccounts = new CurrentAccounts(command);
                CurrentAccountTypes currentAccountTypes = new CurrentAccountTypes(command);
                command.CommandText = "SELECT * FROM CurrentAccounts with(NOLOCK) where Id=@currentAccountId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                // ReadData reports whether a row matched. An unknown account id stops the method
                // here, before anything is written.
                if (!currentAccounts.ReadData(command))
                {
                    response.Basarili = false;
                    response.Sonuc = "Cari Bulunamadı!";
                    return response;
                }
                // The detail query below joins on a type row with TypeId 20. Without such a row
                // that query returns nothing and the method stops.
                command.CommandText = "select * from CurrentAccountTypes with(NOLOCK) WHERE CurrentAccountId=@currentAccountId and TypeId=@typeId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                command.Parameters.AddWithValue("@typeId", 20);
                // If the account has no type-20 row yet, one is inserted with the session user and
                // the current time. An existing row is left unchanged.
                if (!currentAccountTypes.ReadData(command))
                {
                    currentAccountTypes.CreatedBy = con.session.userid;
                    currentAccountTypes.CreatedDate = DateTime.Now;
                    currentAccountTypes.IsActive = true;
                    currentAccountTypes.CurrentAccountId = currentAccountId;
                    currentAccountTypes.TypeId = 20;
                    response = currentAccountTypes.Insert(command);
                    // The failed insert's own result is returned to the caller.
                    if (!response.Basarili)
                    {
                        response.Basarili = false;
                        return response;
                    }
                }
                // Reads the account's fields together with its tax office code and name and the id
                // of its type-20 row. Because the joins are INNER, an account without a tax office
                // yields no row. The type row id is used later as the key in the integration map.
                command.CommandText = @"select 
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
,CurrentAccountTypes.Id as CurrentAccountTypeId
from CurrentAccounts with(NOLOCK)
INNER JOIN TaxOffices with(NOLOCK) ON TaxOffices.Id = CurrentAccounts.TaxOfficeId
INNER JOIN CurrentAccountTypes with(NOLOCK) ON  CurrentAccountTypes.CurrentAccountId = CurrentAccounts.Id
where CurrentAccountId=@currentAccountId AND CurrentAccountTypes.TypeId=20";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                SqlDataAdapter sda = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                // Exactly one row is required. Zero rows means the tax office or the type row is
                // missing, and several rows would make the choice ambiguous, so both cases end the
                // method.
                if (dt.Rows.Count != 1)
                {
                    response.Basarili = false;
                    response.Sonuc = "Cariye ait Bilgi Bulunamadı!";
                    return response;
                }
                // Tools.DatatabletoClass turns the table into a string, which is then deserialized
                // into a CurrentAccount. Its FullTitle property supplies both the code prefix and
                // the titles written below.
                CurrentAccount item = Newtonsoft.Json.JsonConvert.DeserializeObject<CurrentAccount>(Tools.DatatabletoClass(dt));
                // The prefix groups codes by the first character of FullTitle, passed through
                // TurkishCharacterToEnglish and uppercased. If that step yields "a", the prefix is
                // "329.02.A". An empty FullTitle makes Substring(0, 1) throw.
                string firstFixValue = "329.02." + Tools.TurkishCharacterToEnglish(item.FullTitle.Substring(0, 1)).ToUpper();
                // Fetches the highest existing code that matches the pattern Tools.mysearch builds
                // from the prefix. Codes built here zero-pad their number to four digits, so for
                // them the descending text order matches numeric order up to 9999.
                command.CommandText = @"select top 1 cari_kod from CARI_HESAPLAR with(NOLOCK) where cari_kod like @cariKod order by cari_kod desc";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@cariKod", Tools.mysearch(firstFixValue));
                string lastCariKod = Tools.getstring(command.ExecuteScalar());
                int lastCariKodValue = 1;
                // With no earlier code the sequence starts at 1. Otherwise the prefix is stripped,
                // and the remainder is parsed by Tools.Tamsayi and incremented.
                if (string.IsNullOrEmpty(lastCariKod))
                {
                    lastCariKodValue = 1;
                }
                else
                {
                    string send = lastCariKod.Replace(firstFixValue, "");
                    lastCariKodValue = Tools.Tamsayi(send) + 1;
                }
                // Example: if the last code is "329.02.A0007", stripping the prefix leaves "0007",
                // which parses to 7, so the new code is "329.02.A0008". With no earlier code under
                // that prefix, the result is "329.02.A0001".
                string carikodu = firstFixValue + lastCariKodValue.ToString("D4");

                // The account-plan row is created first, under the same code, because the customer
                // row below points to it through cari_muh_kod.
                MUHASEBE_HESAP_PLANI muhasebe = new MUHASEBE_HESAP_PLANI();
                muhasebe.Temizle();
                muhasebe.muh_fileid = 1;
                muhasebe.muh_create_user = con.session.erp.erpuserno;
                muhasebe.muh_create_date = DateTime.Now;
                muhasebe.muh_lastup_user = con.session.erp.erpuserno;
                muhasebe.muh_lastup_date = DateTime.Now;
                muhasebe.muh_hesap_kod = carikodu;
                // Titles longer than 90 characters are cut to their first 90 before being trimmed
                // and uppercased. Shorter titles are only trimmed and uppercased.
                if (item.FullTitle.Length > 90)
                {
                    muhasebe.muh_hesap_isim1 = Tools.getstring(item.FullTitle).Substring(0, 90).Trim().ToUpper();
                }
                else
                {
                    muhasebe.muh_hesap_isim1 = Tools.getstring(item.FullTitle).Trim().ToUpper();
                }
                muhasebe.muh_Guid = System.Guid.NewGuid();
                // Insert receives both the command and the session. A failed result is returned
                // unchanged.
                response = muhasebe.Insert(command, con);
                if (!response.Basarili)
                {
                    return response;
                }

                // The customer row uses the new code both as its own key and as its ledger code,
                // which links it to the account-plan row just inserted.
                CARI_HESAPLAR cari = new CARI_HESAPLAR();
                cari.Temizle();
                cari.cari_fileid = 31;
                cari.cari_create_user = con.session.erp.erpuserno;
                cari.cari_create_date = DateTime.Now;
                cari.cari_lastup_user = con.session.erp.erpuserno;
                cari.cari_lastup_date = DateTime.Now;
                cari.cari_kod = carikodu;
                // A title longer than 125 characters is split at the last space within its first
                // 125. The text before that space goes to cari_unvan1, and the rest goes to
                // cari_unvan2, both trimmed and uppercased. Shorter titles are stored whole, with
                // no trimming or uppercasing.
                if (Tools.getstring(item.FullTitle).Length > 125)
                {
                    int fp = Tools.getstring(item.FullTitle).Substring(0, 125).LastIndexOf(' ');
                    cari.cari_unvan1 = item.FullTitle.Substring(0, fp).Trim().ToUpper();
                    cari.cari_unvan2 = item.FullTitle.Substring(fp).Trim().ToUpper();
                }
                else
                {
                    cari.cari_unvan1 = Tools.getstring(item.FullTitle);
                }
                cari.cari_muh_kod = carikodu;
                cari.cari_doviz_cinsi = 0;
                cari.cari_doviz_cinsi1 = 255;
                cari.cari_doviz_cinsi2 = 255;
                // When a citizen number is present, it takes priority over the tax number for
                // cari_vdaire_no.
                if (string.IsNullOrEmpty(item.CitizenNumber))
                {
                    cari.cari_vdaire_no = Tools.getstring(item.TaxNumber);
                }
                else
                {
                    cari.cari_vdaire_no = Tools.getstring(item.CitizenNumber);
                }
                cari.cari_vdaire_adi = Tools.getstring(item.TaxOfficeName);
                cari.cari_vergidairekodu = Tools.getstring(item.TaxOfficeCode);
                // cari_VergiKimlikNo is filled only when the tax number is exactly 10 characters
                // long. Otherwise this code does not set it.
                if (Tools.Tamsayi(Tools.getstring(item.TaxNumber).Length) == 10)
                {
                    cari.cari_VergiKimlikNo = Tools.getstring(item.TaxNumber);
                }
                cari.cari_satis_fk = 1;
                // Invoice and shipping both point to address number 1, which is the address
                // inserted further down.
                cari.cari_fatura_adres_no = 1;
                cari.cari_sevk_adres_no = 1;
                cari.cari_TeminatMekAlacakMuhKodu = "910";
                cari.cari_TeminatMekBorcMuhKodu = "912";
                cari.cari_VerilenDepozitoTeminatMuhKodu = "226";
                cari.cari_AlinanDepozitoTeminatMuhKodu = "326";
                cari.cari_KEP_adresi = Tools.getstring(item.KepEmail);
                cari.cari_mutabakat_mail_adresi = Tools.getstring(item.ConsensusEmail);
                // cari_EMail is also filled from KepEmail. The Email column read above is not used
                // anywhere in this method.
                cari.cari_EMail = Tools.getstring(item.KepEmail);
                cari.cari_CepTel = Tools.getstring(item.PhoneNumber);
                // Spaces and hyphens are removed before the IBAN is trimmed and uppercased, so
                // "tr12 3456-78" becomes "TR12345678".
                cari.cari_banka_hesapno1 = Tools.getstring(item.Iban).Replace(" ", "").Replace("-", "").Trim().ToUpper();
                cari.cari_Guid = System.Guid.NewGuid();
                response = cari.Insert(command, con);
                if (!response.Basarili)
                {
                    return response;
                }

                // Reads the account's invoice address along with its city and county names. The
                // INNER JOINs drop any address that lacks a city or a county.
                command.CommandText = @"SELECT 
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
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                sda = new SqlDataAdapter(command);
                dt = new DataTable();
                sda.Fill(dt);
                // Exactly one invoice address is required. This check runs after the account-plan
                // and customer rows have already been inserted.
                if (dt.Rows.Count != 1)
                {
                    response.Basarili = false;
                    response.Sonuc = "Cariye ait Bilgi Bulunamadı!";
                    return response;
                }
                InvoiceAddress invoiceAdresses = Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceAddress>(Tools.DatatabletoClass(dt));
                CARI_HESAP_ADRESLERI adress = new CARI_HESAP_ADRESLERI();
                adress.Temizle();
                adress.adr_fileid = 32;
                adress.adr_create_user = con.session.erp.erpuserno;
                adress.adr_create_date = DateTime.Now;
                adress.adr_lastup_user = con.session.erp.erpuserno;
                adress.adr_lastup_date = DateTime.Now;
                // The address is attached to the new code as address number 1, matching the
                // invoice and shipping address numbers set on the customer row.
                adress.adr_cari_kod = carikodu;
                adress.adr_adres_no = 1;
                // Addresses longer than 50 characters are split at the last space within their
                // first 50. The first part goes to adr_cadde and the remainder to adr_sokak, both
                // trimmed and uppercased. Shorter addresses go whole into adr_cadde, without
                // trimming or uppercasing.
                if (Tools.getstring(invoiceAdresses.Address).Length > 50)
                {
                    int fp = Tools.getstring(invoiceAdresses.Address).Substring(0, 50).LastIndexOf(' ');
                    adress.adr_cadde = invoiceAdresses.Address.Substring(0, fp).Trim().ToUpper();
                    adress.adr_sokak = invoiceAdresses.Address.Substring(fp).Trim().ToUpper();
                }
                else
                {
                    adress.adr_cadde = Tools.getstring(invoiceAdresses.Address);
                }
                adress.adr_posta_kodu = Tools.getstring(invoiceAdresses.PostCode).Trim().ToUpper();
                adress.adr_ilce = Tools.getstring(invoiceAdresses.CountyName).Trim().ToUpper();
                adress.adr_il = Tools.getstring(invoiceAdresses.CityName).Trim().ToUpper();
                adress.adr_ulke = "TÜRKİYE";
                adress.adr_Guid = Guid.NewGuid();
                response = adress.Insert(command, con);
                if (!response.Basarili)
                {
                    return response;
                }

                // The command switches to stored-procedure mode only here, after the last text
                // query. Switching earlier would send the SELECT statements above as procedure
                // names.
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "reelsp_IntegrationMapInsert";
                command.Parameters.Clear();
                // The procedure receives the table name, the local row id and the ERP code as
                // NVarChar(100) values. It returns the new map id through the output parameter.
                command.Parameters.Add("@tableName", SqlDbType.NVarChar, 100);
                command.Parameters.Add("@tableId", SqlDbType.NVarChar, 100);
                command.Parameters.Add("@ErpTableId", SqlDbType.NVarChar, 100);
                command.Parameters.Add("@IntegrationId", SqlDbType.Int).Direction = ParameterDirection.Output;
                command.Parameters["@tableName"].Value = "CurrentAccountTypes";
                // The map is keyed by the type-20 row id read in the detail query, which is
                // exactly the key GetErp329CariKod looks up.
                command.Parameters["@tableId"].Value = Tools.Tamsayi(item.CurrentAccountTypeId);
                command.Parameters["@ErpTableId"].Value = Tools.getstring(cari.cari_kod);
                command.ExecuteNonQuery();
                int IntegrationIdx = Tools.Tamsayi(command.Parameters["@IntegrationId"].Value);
                // On success, Sonuc carries the new customer code, for example "329.02.A0008".
                response.Basarili = true;
                response.Sonuc = cari.cari_kod;
            }
            return response;
        }

        /// <summary>
        /// Sektör Perakende
        /// </summary>
        public DefaultReturn Add329PerakendeCariHesap(int currentAccountId)
        {
            // Follows the same steps as Add329CariHesap for the retail case, with four
            // differences. There is no separate existence check on CurrentAccounts. No
            // account-plan row is created. Every customer posts to ledger code "329.03.01". The
            // integration map is keyed by account id instead of by type row id.
            DefaultReturn response = new DefaultReturn();
            using (SqlConnection connection = new SqlConnection(con.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(Tools.getstring(con.session.erp.erpdbname));
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                CurrentAccountTypes currentAccountTypes = new CurrentAccountTypes(command);
                command.CommandText = "select * from CurrentAccountTypes where CurrentAccountId=@currentAccountId and TypeId=@typeId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                command.Parameters.AddWithValue("@typeId", 20);
                // A missing type-20 row is created after Temizle resets the object. The delete and
                // last-modified fields are set to null explicitly.
                if (!currentAccountTypes.ReadData(command))
                {
                    currentAccountTypes.Temizle();
                    currentAccountTypes.CreatedBy = con.session.userid;
                    currentAccountTypes.CreatedDate = DateTime.Now;
                    currentAccountTypes.CurrentAccountId = currentAccountId;
                    currentAccountTypes.DeletedBy = null;
                    currentAccountTypes.DeletedDate = null;
                    currentAccountTypes.IsActive = true;
                    currentAccountTypes.LastModifiedBy = null;
                    currentAccountTypes.LastModifiedDate = null;
                    currentAccountTypes.TypeId = 20;
                    response = currentAccountTypes.Insert(command);
                    if (!response.Basarili)
                    {
                        return response;
                    }
                }
                // This is the same detail query as in Add329CariHesap. Here an unknown account id
                // first surfaces as zero rows, after the type-20 insert above has already run.
                command.CommandText = @"select 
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
,CurrentAccountTypes.Id as CurrentAccountTypeId
from CurrentAccounts with(NOLOCK)
INNER JOIN TaxOffices with(NOLOCK) ON TaxOffices.Id = CurrentAccounts.TaxOfficeId
INNER JOIN CurrentAccountTypes with(NOLOCK) ON  CurrentAccountTypes.CurrentAccountId = CurrentAccounts.Id
where CurrentAccountId=@currentAccountId AND CurrentAccountTypes.TypeId=20";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                SqlDataAdapter sda = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                if (dt.Rows.Count != 1)
                {
                    response.Basarili = false;
                    response.Sonuc = "Cariye ait Bilgi Bulunamadı!";
                    return response;
                }
                CurrentAccount item = Newtonsoft.Json.JsonConvert.DeserializeObject<CurrentAccount>(Tools.DatatabletoClass(dt));
                // Retail codes use the "329.03." prefix plus the title's first character and are
                // numbered the same way. After "329.03.B0012", the next code is "329.03.B0013".
                string firstFixValue = "329.03." + Tools.TurkishCharacterToEnglish(item.FullTitle.Substring(0, 1)).ToUpper();
                command.CommandText = @"select top 1 cari_kod from CARI_HESAPLAR with(NOLOCK) where cari_kod like @cariKod order by cari_kod desc";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@cariKod", Tools.mysearch(firstFixValue));
                string lastCariKod = Tools.getstring(command.ExecuteScalar());
                int lastCariKodValue = 1;
                if (string.IsNullOrEmpty(lastCariKod))
                {
                    lastCariKodValue = 1;
                }
                else
                {
                    string send = lastCariKod.Replace(firstFixValue, "");
                    lastCariKodValue = Tools.Tamsayi(send) + 1;
                }
                string carikodu = firstFixValue + lastCariKodValue.ToString("D4");

                // The customer row is written directly, without an account-plan row under its
                // code.
                CARI_HESAPLAR item2 = new CARI_HESAPLAR();
                item2.Temizle();
                item2.cari_fileid = 31;
                item2.cari_create_user = con.session.erp.erpuserno;
                item2.cari_create_date = DateTime.Now;
                item2.cari_lastup_user = con.session.erp.erpuserno;
                item2.cari_lastup_date = DateTime.Now;
                item2.cari_kod = carikodu;
                if (Tools.getstring(item.FullTitle).Length > 125)
                {
                    int fp = Tools.getstring(item.FullTitle).Substring(0, 125).LastIndexOf(' ');
                    item2.cari_unvan1 = item.FullTitle.Substring(0, fp).Trim().ToUpper();
                    item2.cari_unvan2 = item.FullTitle.Substring(fp).Trim().ToUpper();
                }
                else
                {
                    item2.cari_unvan1 = Tools.getstring(item.FullTitle);
                }
                // All retail customers share the single ledger code "329.03.01" rather than each
                // getting a ledger account of its own.
                item2.cari_muh_kod = "329.03.01";
                item2.cari_doviz_cinsi = 0;
                item2.cari_doviz_cinsi1 = 255;
                item2.cari_doviz_cinsi2 = 255;
                if (string.IsNullOrEmpty(item.CitizenNumber))
                {
                    item2.cari_vdaire_no = Tools.getstring(item.TaxNumber);
                }
                else
                {
                    item2.cari_vdaire_no = Tools.getstring(item.CitizenNumber);
                }
                item2.cari_vdaire_adi = Tools.getstring(item.TaxOfficeName);
                item2.cari_vergidairekodu = Tools.getstring(item.TaxOfficeCode);
                if (Tools.Tamsayi(Tools.getstring(item.TaxNumber).Length) == 10)
                {
                    item2.cari_VergiKimlikNo = Tools.getstring(item.TaxNumber);
                }
                item2.cari_satis_fk = 1;
                item2.cari_fatura_adres_no = 1;
                item2.cari_sevk_adres_no = 1;
                item2.cari_TeminatMekAlacakMuhKodu = "910";
                item2.cari_TeminatMekBorcMuhKodu = "912";
                item2.cari_VerilenDepozitoTeminatMuhKodu = "226";
                item2.cari_AlinanDepozitoTeminatMuhKodu = "326";
                item2.cari_KEP_adresi = Tools.getstring(item.KepEmail);
                item2.cari_mutabakat_mail_adresi = Tools.getstring(item.ConsensusEmail);
                item2.cari_EMail = Tools.getstring(item.KepEmail);
                item2.cari_CepTel = Tools.getstring(item.PhoneNumber);
                item2.cari_banka_hesapno1 = Tools.getstring(item.Iban).Replace(" ", "").Replace("-", "").Trim().ToUpper();
                item2.cari_Guid = System.Guid.NewGuid();
                response = item2.Insert(command, con);
                if (!response.Basarili)
                {
                    return response;
                }
                // Reads the single invoice address with its city and county names, as in
                // Add329CariHesap. Zero or several rows end the method after the customer row has
                // been inserted.
                command.CommandText = @"SELECT 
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
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                sda = new SqlDataAdapter(command);
                dt = new DataTable();
                sda.Fill(dt);
                if (dt.Rows.Count != 1)
                {
                    response.Basarili = false;
                    response.Sonuc = "Cariye ait Bilgi Bulunamadı!";
                    return response;
                }
                InvoiceAddress invoiceAdresses = Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceAddress>(Tools.DatatabletoClass(dt));
                CARI_HESAP_ADRESLERI adress = new CARI_HESAP_ADRESLERI();
                adress.Temizle();
                adress.adr_fileid = 32;
                adress.adr_create_user = con.session.erp.erpuserno;
                adress.adr_create_date = DateTime.Now;
                adress.adr_lastup_user = con.session.erp.erpuserno;
                adress.adr_lastup_date = DateTime.Now;
                adress.adr_cari_kod = carikodu;
                adress.adr_adres_no = 1;
                if (Tools.getstring(invoiceAdresses.Address).Length > 50)
                {
                    int fp = Tools.getstring(invoiceAdresses.Address).Substring(0, 50).LastIndexOf(' ');
                    adress.adr_cadde = invoiceAdresses.Address.Substring(0, fp).Trim().ToUpper();
                    adress.adr_sokak = invoiceAdresses.Address.Substring(fp).Trim().ToUpper();
                }
                else
                {
                    adress.adr_cadde = Tools.getstring(invoiceAdresses.Address);
                }
                adress.adr_posta_kodu = Tools.getstring(invoiceAdresses.PostCode).Trim().ToUpper();
                adress.adr_ilce = Tools.getstring(invoiceAdresses.CountyName).Trim().ToUpper();
                adress.adr_il = Tools.getstring(invoiceAdresses.CityName).Trim().ToUpper();
                adress.adr_ulke = "TÜRKİYE";
                adress.adr_Guid = Guid.NewGuid();
                response = adress.Insert(command, con);
                if (!response.Basarili)
                {
                    return response;
                }

                // As in the other method, stored-procedure mode is set only after the last text
                // query.
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "reelsp_IntegrationMapInsert";
                command.Parameters.Clear();
                command.Parameters.Add("@tableName", SqlDbType.NVarChar, 100);
                command.Parameters.Add("@tableId", SqlDbType.NVarChar, 100);
                command.Parameters.Add("@ErpTableId", SqlDbType.NVarChar, 100);
                command.Parameters.Add("@IntegrationId", SqlDbType.Int).Direction = ParameterDirection.Output;
                command.Parameters["@tableName"].Value = "CurrentAccountTypes";
                // The map key is the account id followed by "_20"; account 57 gives "57_20".
                // GetErp329PerakendeCariKod rebuilds the same string for its lookup.
                command.Parameters["@tableId"].Value = $"{currentAccountId}_20";
                command.Parameters["@ErpTableId"].Value = Tools.getstring(item2.cari_kod);
                command.ExecuteNonQuery();
                int IntegrationIdx = Tools.Tamsayi(command.Parameters["@IntegrationId"].Value);
                // On success, Sonuc carries the new retail customer code.
                response.Basarili = true;
                response.Sonuc = item2.cari_kod;
            }
            return response;
        }

        /// <summary>
        /// Reads back the code stored by Add329CariHesap. It first finds the id of the account's
        /// type-20 row, then reads ErpTableId from IntegrationMaps using that id as text. When a
        /// lookup finds nothing, the result is whatever Tools.getstring returns for a null scalar.
        /// </summary>
        public string GetErp329CariKod(int currentAccountId)
        {
            string carikod = string.Empty;
            using (SqlConnection connection = new SqlConnection(con.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(Tools.getstring(con.session.erp.erpdbname));
                SqlCommand command = connection.CreateCommand();
                command.CommandTimeout = 0;
                command.CommandText = "select Id from CurrentAccountTypes where CurrentAccountId=@currentAccountId and TypeId=20";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                // ExecuteScalar returns the first column of the first row, so if several type-20
                // rows exist, only one id is used.
                int Id = Tools.Tamsayi(command.ExecuteScalar());

                command.CommandText = "select ErpTableId from IntegrationMaps with(NOLOCK) where TableName=@tableName and TableId=@tableId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@tableName", "CurrentAccountTypes");
                // TableId is compared as text, matching the NVarChar value passed to
                // reelsp_IntegrationMapInsert.
                command.Parameters.AddWithValue("@tableId", Tools.getstring(Id));
                carikod = Tools.getstring(command.ExecuteScalar());
            }
            return carikod;
        }
        /// <summary>
        /// Reads back the code stored by Add329PerakendeCariHesap by rebuilding its map key, so no
        /// query on CurrentAccountTypes is needed. The command keeps its default timeout here.
        /// </summary>
        public string GetErp329PerakendeCariKod(int currentAccountId)
        {
            string carikod = string.Empty;
            using (SqlConnection connection = new SqlConnection(con.connectionstring))
            {
                connection.Open();
                connection.ChangeDatabase(Tools.getstring(con.session.erp.erpdbname));
                SqlCommand command = connection.CreateCommand();
                // The key has the form "{currentAccountId}_20"; for account 57 the lookup uses
                // TableId "57_20".
                string ErpTableId = $"{currentAccountId}_20";
                command.CommandText = "select ErpTableId from IntegrationMaps with(NOLOCK) where TableName=@tableName and TableId=@tableId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@tableName", "CurrentAccountTypes");
                command.Parameters.AddWithValue("@tableId", ErpTableId);
                // Returns the stored code, or whatever Tools.getstring returns for a null scalar
                // when no map row exists.
                carikod = Tools.getstring(command.ExecuteScalar());
            }
            return carikod;
        }
    }
}
