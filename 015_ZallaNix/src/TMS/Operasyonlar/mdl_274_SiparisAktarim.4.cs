/*
 * Turns transport despatch income and expense lines into purchase orders in the ERP database and
 * creates the supplier accounts those orders need. SatinAlmaOnayla either runs the local path or
 * forwards the data to a remote API. The local path calls SatinAlmaSiparisiOlustur for each item.
 * That method reads the supplier's ERP code from IntegrationMaps through GetErp320CariKod, or
 * GetErp120CariKod for some service ids, and calls Add320CariHesap when no code exists. Each
 * public method opens its own connection and switches to the session's ERP database, so each one's
 * transaction covers only the rows it writes itself.
 */
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using DalleDex.ADO;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.TMS.Operasyonlar
{
    public partial class mdl_274_SiparisAktarim : BaseModel
    {
        /// <summary>
        /// Creates an ERP account coded "320.02.&lt;letter&gt;&lt;4 digits&gt;" for the given
        /// current account and returns that code in Sonuc. It makes sure a CurrentAccountTypes row
        /// with TypeId 2 exists, then writes a chart-of-accounts row, the account row and its
        /// invoice address. It finishes with an IntegrationMaps row keyed "CurrentAccountTypes" /
        /// "&lt;id&gt;_2", which is the key GetErp320CariKod reads. Everything after the first
        /// lookup runs in one transaction.
        /// </summary>
        public DefaultReturn Add320CariHesap(int currentAccountId)
        {
            DefaultReturn returnCode = new DefaultReturn();
            using (SqlConnection myConn = new SqlConnection(o.connectionstring))
            {
                myConn.Open();
                myConn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SqlCommand mySql = myConn.CreateCommand();
                // A CommandTimeout of 0 lets the command wait with no time limit. Every query and
                // insert below reuses this one command object.
                mySql.CommandTimeout = 0;

                CurrentAccounts currentAccounts = new CurrentAccounts(mySql);

                CurrentAccountTypes currentAccountTypes = new CurrentAccountTypes(mySql);

                mySql.CommandText = "SELECT * FROM CurrentAccounts with(NOLOCK) where Id=@currentAccountId";
                mySql.Parameters.Clear();
                mySql.Parameters.AddWithValue("@currentAccountId", currentAccountId);

                // This lookup runs before any transaction exists, so a missing account returns
                // without a rollback.
                if (!currentAccounts.ReadData(mySql))
                {
                    returnCode.Basarili = false;
                    returnCode.Sonuc = "Cari Bulunamadı!";
                    return returnCode;
                }

                mySql.CommandText = "select * from CurrentAccountTypes with(NOLOCK) WHERE CurrentAccountId=@currentAccountId and TypeId=@typeId";
                mySql.Parameters.Clear();
                mySql.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                mySql.Parameters.AddWithValue("@typeId", 2);
                // From here on every command must carry the transaction. SqlClient refuses to run
                // a command on a connection with a pending local transaction unless the command's
                // Transaction is set.
                SqlTransaction transact = myConn.BeginTransaction();
                mySql.Transaction = transact;
                // An existing type-2 row is reused. When there is none, one is inserted inside the
                // transaction, so a later failure undoes it together with the ERP rows.
                if (!currentAccountTypes.ReadData(mySql))
                {
                    currentAccountTypes.CreatedBy = o.session.userid;
                    currentAccountTypes.CreatedDate = DateTime.Now;
                    currentAccountTypes.IsActive = true;
                    currentAccountTypes.CurrentAccountId = currentAccountId;
                    currentAccountTypes.TypeId = 2;
                    returnCode = currentAccountTypes.Insert(mySql);
                    if (!returnCode.Basarili)
                    {
                        transact.Rollback();
                        returnCode.Basarili = false;
                        return returnCode;
                    }
                }
                // Exactly one row is expected. The inner join on TaxOffices means an account
                // without a tax office returns no row, and more than one type-2 row returns
                // several; both cases fail the count check below.
                mySql.CommandText = @"select 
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
where CurrentAccountId=@currentAccountId AND CurrentAccountTypes.TypeId=2";
                mySql.Parameters.Clear();
                mySql.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                SqlDataAdapter adapterCari = new SqlDataAdapter(mySql);
                DataTable dtCariBilgi = new DataTable();
                adapterCari.Fill(dtCariBilgi);

                if (dtCariBilgi.Rows.Count != 1)
                {
                    transact.Rollback();
                    returnCode.Basarili = false;
                    returnCode.Sonuc = "Cariye ait Bilgi Bulunamadı!";
                    return returnCode;
                }
                // The single row is serialized and then deserialized into CurrentAccount.
                // FullTitle and the other fields used below come from that object.
                CurrentAccount currentAccount = JsonConvert.DeserializeObject<CurrentAccount>(Tools.DatatabletoClass(dtCariBilgi));
                // The prefix takes only the first character of FullTitle, transliterated and
                // upper-cased. For example, a title starting with "akın" gives "320.02.A". An
                // empty title makes Substring throw, and nothing in this method catches it.
                string cariKodBasValue = "320.02." + Tools.TurkishCharacterToEnglish(currentAccount.FullTitle.Substring(0, 1)).ToUpper();
                // Ordering the codes as descending strings returns the highest code with this
                // prefix. This matches numeric order because the suffix is always padded to four
                // digits.
                mySql.CommandText = "select top 1 cari_kod from CARI_HESAPLAR with(NOLOCK) where cari_kod like @cariKod order by cari_kod desc";
                mySql.Parameters.Clear();
                mySql.Parameters.AddWithValue("@cariKod", Tools.mysearch(cariKodBasValue));
                string controlCariKod = Tools.getstring(mySql.ExecuteScalar());

                int kelimeSonu = 1;
                if (string.IsNullOrEmpty(controlCariKod))
                {
                    kelimeSonu = 1;
                }
                else
                {
                    // Removes the prefix and increments the remaining number. For example, a last
                    // code of "320.02.A0007" leaves "0007", which gives 7 + 1 = 8. With no
                    // existing code, numbering starts at 1.
                    string kelimeSonuyCariKod = controlCariKod.Replace(cariKodBasValue, "");
                    kelimeSonu = Tools.Tamsayi(kelimeSonuyCariKod) + 1;
                }

                // D4 pads the counter to four digits, so 8 becomes "320.02.A0008".
                string cariErpKod = cariKodBasValue + kelimeSonu.ToString("D4");

                // The chart-of-accounts entry uses the same code as the account row, which points
                // back to it through cari_muh_kod.
                MUHASEBE_HESAP_PLANI muhasebe_HESAP_PLANI = new MUHASEBE_HESAP_PLANI();
                muhasebe_HESAP_PLANI.Temizle();
                muhasebe_HESAP_PLANI.muh_fileid = 1;
                muhasebe_HESAP_PLANI.muh_create_user = o.session.erp.erpuserno;
                muhasebe_HESAP_PLANI.muh_create_date = DateTime.Now;
                muhasebe_HESAP_PLANI.muh_lastup_user = o.session.erp.erpuserno;
                muhasebe_HESAP_PLANI.muh_lastup_date = DateTime.Now;
                muhasebe_HESAP_PLANI.muh_hesap_kod = cariErpKod;

                // The account name is cut to its first 90 characters before it is trimmed and
                // upper-cased.
                if (currentAccount.FullTitle.Length > 90)
                {
                    muhasebe_HESAP_PLANI.muh_hesap_isim1 = Tools.getstring(currentAccount.FullTitle).Substring(0, 90).Trim().ToUpper();
                }
                else
                {
                    muhasebe_HESAP_PLANI.muh_hesap_isim1 = Tools.getstring(currentAccount.FullTitle).Trim().ToUpper();
                }


                muhasebe_HESAP_PLANI.muh_Guid = Guid.NewGuid();
                returnCode = muhasebe_HESAP_PLANI.Insert(mySql, o);
                if (!returnCode.Basarili)
                {
                    transact.Rollback();
                    return returnCode;
                }


                CARI_HESAPLAR cari_HESAPLAR = new CARI_HESAPLAR();
                cari_HESAPLAR.Temizle();
                cari_HESAPLAR.cari_fileid = 31;
                cari_HESAPLAR.cari_create_user = o.session.erp.erpuserno;
                cari_HESAPLAR.cari_create_date = DateTime.Now;
                cari_HESAPLAR.cari_lastup_user = o.session.erp.erpuserno;
                cari_HESAPLAR.cari_lastup_date = DateTime.Now;
                cari_HESAPLAR.cari_kod = cariErpKod;


                // Titles longer than 125 characters are split at the last space within the first
                // 125. The text before that space goes to unvan1 and the rest to unvan2. A long
                // title with no space there gives an index of -1, and Substring then throws.
                // Shorter titles are stored as they are, without trimming or upper-casing.
                if (Tools.getstring(currentAccount.FullTitle).Length > 125)
                {
                    int stringBolmeIndex = Tools.getstring(currentAccount.FullTitle).Substring(0, 125).LastIndexOf(' ');
                    cari_HESAPLAR.cari_unvan1 = currentAccount.FullTitle.Substring(0, stringBolmeIndex).Trim().ToUpper();
                    cari_HESAPLAR.cari_unvan2 = currentAccount.FullTitle.Substring(stringBolmeIndex).Trim().ToUpper();
                }
                else
                {
                    cari_HESAPLAR.cari_unvan1 = Tools.getstring(currentAccount.FullTitle);
                }

                cari_HESAPLAR.cari_muh_kod = cariErpKod;
                cari_HESAPLAR.cari_doviz_cinsi = 0;
                cari_HESAPLAR.cari_doviz_cinsi1 = 255;
                cari_HESAPLAR.cari_doviz_cinsi2 = 255;
                // The identity number field takes the citizen number when one is present, and the
                // tax number otherwise.
                if (string.IsNullOrEmpty(currentAccount.CitizenNumber))
                {
                    cari_HESAPLAR.cari_vdaire_no = Tools.getstring(currentAccount.TaxNumber);
                }
                else
                {
                    cari_HESAPLAR.cari_vdaire_no = Tools.getstring(currentAccount.CitizenNumber);
                }

                cari_HESAPLAR.cari_vdaire_adi = Tools.getstring(currentAccount.TaxOfficeName);
                cari_HESAPLAR.cari_vergidairekodu = Tools.getstring(currentAccount.TaxOfficeCode);
                // The tax identity number is filled only when TaxNumber is exactly 10 characters
                // long. A null TaxNumber throws when .Length is read.
                if (Tools.Tamsayi(currentAccount.TaxNumber.Length) == 10)
                {
                    cari_HESAPLAR.cari_VergiKimlikNo = Tools.getstring(currentAccount.TaxNumber);
                }

                cari_HESAPLAR.cari_satis_fk = 1;
                cari_HESAPLAR.cari_fatura_adres_no = 1;
                cari_HESAPLAR.cari_sevk_adres_no = 1;
                cari_HESAPLAR.cari_TeminatMekAlacakMuhKodu = "910";
                cari_HESAPLAR.cari_TeminatMekBorcMuhKodu = "912";
                cari_HESAPLAR.cari_VerilenDepozitoTeminatMuhKodu = "226";
                cari_HESAPLAR.cari_AlinanDepozitoTeminatMuhKodu = "326";
                cari_HESAPLAR.cari_KEP_adresi = Tools.getstring(currentAccount.KepEmail);
                cari_HESAPLAR.cari_mutabakat_mail_adresi = Tools.getstring(currentAccount.ConsensusEmail);
                cari_HESAPLAR.cari_EMail = Tools.getstring(currentAccount.KepEmail);
                cari_HESAPLAR.cari_CepTel = Tools.getstring(currentAccount.PhoneNumber);
                // Spaces and hyphens are removed from the IBAN and the rest is upper-cased. For
                // example, "tr12 0006-1" becomes "TR1200061".
                cari_HESAPLAR.cari_banka_hesapno1 = Tools.getstring(currentAccount.Iban).Replace(" ", "").Replace("-", "").Trim().ToUpper().Replace(" ", "");
                cari_HESAPLAR.cari_Guid = Guid.NewGuid();


                returnCode = cari_HESAPLAR.Insert(mySql, o);

                if (!returnCode.Basarili)
                {
                    transact.Rollback();
                    return returnCode;
                }

                // Reads the account's invoice address with its city and county names. Exactly one
                // row must come back, or the transaction is rolled back.
                mySql.CommandText = @"SELECT 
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
                mySql.Parameters.Clear();
                mySql.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                adapterCari = new SqlDataAdapter(mySql);
                dtCariBilgi = new DataTable();
                adapterCari.Fill(dtCariBilgi);
                if (dtCariBilgi.Rows.Count != 1)
                {
                    transact.Rollback();
                    returnCode.Basarili = false;
                    returnCode.Sonuc = "Cariye ait  Fatura Adresi Bilgisi Bulunamadı!";
                    return returnCode;
                }

                InvoiceAddress invoiceAddresses = JsonConvert.DeserializeObject<InvoiceAddress>(Tools.DatatabletoClass(dtCariBilgi));

                CARI_HESAP_ADRESLERI cari_hesap_adresleri = new CARI_HESAP_ADRESLERI();

                cari_hesap_adresleri.Temizle();
                cari_hesap_adresleri.adr_fileid = 32;
                cari_hesap_adresleri.adr_create_user = o.session.erp.erpuserno;
                cari_hesap_adresleri.adr_create_date = DateTime.Now;
                cari_hesap_adresleri.adr_lastup_user = o.session.erp.erpuserno;
                cari_hesap_adresleri.adr_lastup_date = DateTime.Now;
                cari_hesap_adresleri.adr_cari_kod = cariErpKod;
                cari_hesap_adresleri.adr_adres_no = 1;

                // For addresses longer than 50 characters, adr_cadde gets the text up to the last
                // space within the first 50 characters. adr_sokak gets the first 50 characters,
                // trimmed and upper-cased.
                if (Tools.getstring(invoiceAddresses.Address).Length > 50)
                {
                    int stringBolmeIndex = Tools.getstring(invoiceAddresses.Address).Substring(0, 50).LastIndexOf(' ');
                    cari_hesap_adresleri.adr_cadde = invoiceAddresses.Address.Substring(0, stringBolmeIndex).Trim().ToUpper();
                    cari_hesap_adresleri.adr_sokak = Tools.getstring(invoiceAddresses.Address).Substring(0, 50).Trim().ToUpper();
                }
                else
                {
                    cari_hesap_adresleri.adr_cadde = Tools.getstring(invoiceAddresses.Address);
                }

                cari_hesap_adresleri.adr_posta_kodu = Tools.getstring(invoiceAddresses.PostCode).Trim().ToUpper();
                cari_hesap_adresleri.adr_ilce = Tools.getstring(invoiceAddresses.CountyName).Trim().ToUpper();
                cari_hesap_adresleri.adr_il = Tools.getstring(invoiceAddresses.CityName).Trim().ToUpper();
                cari_hesap_adresleri.adr_ulke = "TÜRKİYE";
                cari_hesap_adresleri.adr_Guid = Guid.NewGuid();
                returnCode = cari_hesap_adresleri.Insert(mySql, o);
                if (!returnCode.Basarili)
                {
                    return returnCode;
                }

                // The map insert runs as a stored procedure with typed parameters. @IntegrationId
                // is an output parameter filled by the procedure.
                mySql.CommandType = CommandType.StoredProcedure;

                mySql.CommandText = "reelsp_IntegrationMapInsert";
                mySql.Parameters.Clear();
                mySql.Parameters.Add("@tableName", SqlDbType.NVarChar, 100);
                mySql.Parameters.Add("@tableId", SqlDbType.NVarChar, 100);
                mySql.Parameters.Add("@ErpTableId", SqlDbType.NVarChar, 100);
                mySql.Parameters.Add("@IntegrationId", SqlDbType.Int).Direction = ParameterDirection.Output;
                mySql.Parameters["@tableName"].Value = "CurrentAccountTypes";
                // The table id joins the account id and type id, for example "1234_2".
                // GetErp320CariKod builds the same key.
                mySql.Parameters["@tableId"].Value = string.Format("{0}_{1}", currentAccountId, 2);
                mySql.Parameters["@ErpTableId"].Value = Tools.getstring(cari_HESAPLAR.cari_kod);
                mySql.ExecuteNonQuery();
                int yuklemeDeliveryImageId = Tools.Tamsayi(mySql.Parameters["@IntegrationId"].Value);


                // The commit happens only after the account, chart entry, address and map rows are
                // written. The new code goes back in Sonuc, and SatinAlmaSiparisiOlustur uses it
                // as the order's customer code.
                transact.Commit();

                returnCode.Basarili = true;
                returnCode.Sonuc = cari_HESAPLAR.cari_kod;
            }
            return returnCode;
        }
        /// <summary>
        /// Returns the ERP account code mapped to the account's type-2 row in IntegrationMaps. It
        /// runs on its own connection and outside any caller's transaction. Callers treat a null or
        /// empty result as "no account yet".
        /// </summary>
        public string GetErp320CariKod(int currentAccountId)
        {

            string result = string.Empty;
            using (SqlConnection myConn = new SqlConnection(o.connectionstring))
            {
                myConn.Open();
                myConn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SqlCommand mySql = myConn.CreateCommand();
                mySql.CommandTimeout = 0;

                string tableId = string.Format("{0}_{1}", currentAccountId, 2);

                mySql.CommandText = "select ErpTableId from IntegrationMaps with(NOLOCK) where TableName=@tableName and TableId=@tableId";
                mySql.Parameters.Clear();
                mySql.Parameters.AddWithValue("@tableName", "CurrentAccountTypes");
                mySql.Parameters.AddWithValue("@tableId", tableId);
                result = Tools.getstring(mySql.ExecuteScalar());
            }

            return result;
        }
        /// <summary>
        /// The session flag localdencalis chooses the path. When it is set, the orders are built
        /// against the database right here. Otherwise the list is serialized to JSON and sent to
        /// the api_274 endpoint under the session's API path. Both paths return a DefaultReturn.
        /// </summary>
        public DefaultReturn SatinAlmaOnayla(List<IncomeListDto> data)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = SatinAlmaOnaylaLokal(data);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_274/SatinAlmaOnayla", new List<string> { Tools.tojson(data) }, this.session, this.GetType().Name);
            }

            return result;
        }
        /// <summary>
        /// Handles the items in list order and stops at the first failure, returning that item's
        /// result. Each item commits its own transaction, so items handled before a failure keep
        /// their rows. Exceptions from any item are caught and their full text goes into Sonuc. An
        /// empty list returns success.
        /// </summary>
        public DefaultReturn SatinAlmaOnaylaLokal(List<IncomeListDto> data)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                foreach (IncomeListDto dataSiparis in data)
                {
                    result = SatinAlmaSiparisiOlustur(dataSiparis);
                    if (!result.Basarili)
                    {
                        return result;
                    }
                }
                result.Basarili = true;
            }
            catch (Exception ex)
            {

                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Builds one purchase order line for a despatch income or expense. It loads the
        /// TMSDespatchIncomeExpenses record and may set its service. It then resolves or creates
        /// the supplier's ERP code, the stock code, the document series and number, the project and
        /// the movement group. After that it opens a transaction that writes the order, its
        /// integration map row and a TMSDespatchInvoiceOrders link.
        /// </summary>
        public DefaultReturn SatinAlmaSiparisiOlustur(IncomeListDto dataSiparis)
        {
            DefaultReturn result = new DefaultReturn();

            using (SqlConnection myConn = new SqlConnection(o.connectionstring))
            {
                myConn.Open();
                myConn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SqlCommand mySql = myConn.CreateCommand();
                mySql.CommandTimeout = 0;
                // This record is loaded here, may be updated just below, and supplies the
                // withholding rate further down.
                TMSDespatchIncomeExpenses tMSDespatchIncomeExpenses = new TMSDespatchIncomeExpenses(mySql);

                mySql.CommandText = "select * from TMSDespatchIncomeExpenses with(NOLOCK) where Id=@id";
                mySql.Parameters.Clear();
                mySql.Parameters.AddWithValue("@id", Tools.Tamsayi(dataSiparis.TMSDespatchIncomeExpenseId));
                if (!tMSDespatchIncomeExpenses.ReadData(mySql))
                {
                    result.Basarili = false;
                    result.Sonuc = "TMSDespatchIncomeExpenses Kayıt Bulunamadı!";
                    return result;
                }
                // For movement type 2 or freight records, the service is taken from the orders
                // behind the despatch's vehicle request. GROUP BY gives one row per distinct
                // ServiceId, and exactly one is required. The record is then set to type 2 with
                // that service id.
                if (tMSDespatchIncomeExpenses.LineMovementType == 2 || tMSDespatchIncomeExpenses.Freight)
                {
                    mySql.CommandText = @"SELECT 
TMSOrders.ServiceId AS ServiceId
FROM TMSDespatches
INNER JOIN TMSVehicleRequestDetails with(NOLOCK) ON TMSVehicleRequestDetails.TMSVehicleRequestId = TMSDespatches.TMSVehicleRequestId
INNER JOIN TMSOrders with(NOLOCK) ON TMSOrders.Id = TMSVehicleRequestDetails.TMSOrderId
WHERE TMSDespatches.Id = @tmsDespatchId
GROUP BY TMSOrders.ServiceId";
                    mySql.Parameters.Clear();
                    mySql.Parameters.AddWithValue("@tmsDespatchId", tMSDespatchIncomeExpenses.TMSDespatchId);
                    SqlDataAdapter adapter = new SqlDataAdapter(mySql);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    if (dt.Rows.Count != 1)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Siparişe Ait Hizmet Bulunamadı!";
                        return result;
                    }
                    tMSDespatchIncomeExpenses.LineMovementType = 2;
                    tMSDespatchIncomeExpenses.LineMovementId = Tools.Tamsayi(dt.Rows[0]["ServiceId"]);
                    result = tMSDespatchIncomeExpenses.Update(mySql);
                    if (!result.Basarili)
                    {

                        result.Sonuc = "TMSDespatchIncomeExpenses Kayıt Güncellenemedi!";
                        result.Basarili = false;
                        return result;
                    }
                }
                // The 320 mapping is the default. Service ids 42 and 45 switch to GetErp120CariKod
                // instead. Both lookups open their own connections, which is possible because no
                // transaction has started yet.
                string cariErpKod = GetErp320CariKod(dataSiparis.CurrentAccountId);
                if (dataSiparis.LineMovementId == 42 || dataSiparis.LineMovementId == 45)
                {
                    cariErpKod = GetErp120CariKod(dataSiparis.CurrentAccountId);
                }
                // When no mapping exists, a 320 account is created and committed by
                // Add320CariHesap, and its code comes back in Sonuc.
                if (string.IsNullOrEmpty(cariErpKod))
                {
                    result = Add320CariHesap(dataSiparis.CurrentAccountId);
                    if (!result.Basarili)
                    {
                        return result;
                    }
                    cariErpKod = result.Sonuc;
                }
                // The order line's stock code comes from GetAlisHizmetMasrafKodu. An empty result
                // stops the order before any transaction starts.
                string stokKodu = GetAlisHizmetMasrafKodu(dataSiparis);
                if (string.IsNullOrEmpty(stokKodu))
                {
                    result.Sonuc = "Mikro Hizmet/Masraf Karşılığı Bulunamadı!";
                    result.Basarili = false;
                    return result;
                }

                MIKRO.MDL.SIPARISLER_MDL sIPARISLER_MDL = new MIKRO.MDL.SIPARISLER_MDL();
                // The series is "AFL", or "ASP" when VehicleWorkingTypeId is 3, followed by the
                // two-digit year of the despatch date. For example, a despatch in a year ending in
                // 24 gives "AFL24".
                string ErpBelgeTipi = "AFL";
                if (Tools.Tamsayi(dataSiparis.VehicleWorkingTypeId) == 3)
                {
                    ErpBelgeTipi = "ASP";
                }
                ErpBelgeTipi += dataSiparis.DespatchDate.Date.ToString("yy");
                // EvrakSiraAl returns the next document number for this series in Sonuc. That
                // number becomes sip_evrakno_sira.
                result = sIPARISLER_MDL.EvrakSiraAl(o, ErpBelgeTipi, SIPARISTIPI.ALINANSIPARIS, SIPARISCINS.NORMAL);
                if (!result.Basarili)
                {
                    return result;
                }

                int FTarihNo = Tools.Tamsayi(result.Sonuc);

                // Movement types 2 and 3 both give order movement type 2. Every other type stays
                // 0.
                int SIP_HAREKET = 0;
                if (dataSiparis.LineMovementType == 2)
                {
                    SIP_HAREKET = 2;
                }
                else if (dataSiparis.LineMovementType == 3)
                {
                    SIP_HAREKET = 2;
                }
                // AddProject and AddHareketGrubu each return their code in Sonuc. The project code
                // also goes into the order description.
                result = AddProject(dataSiparis);
                if (!result.Basarili)
                {
                    return result;
                }
                string projectCode = result.Sonuc;
                result = AddHareketGrubu(dataSiparis.VehicleId);
                if (!result.Basarili)
                {
                    return result;
                }
                string HareketGrupKodu1 = result.Sonuc;

                // The transaction starts only after the helper calls above, so the rows those
                // helpers wrote are not undone when the order fails.
                SqlTransaction transact = myConn.BeginTransaction();
                mySql.Transaction = transact;


                // For type 2 lines, sip_opno comes from the account's maturity for this service.
                // TOP 1 means the row count is 0 or 1, and 0 falls back to the account's
                // PaymentPlanId. The value is negated when it is stored: a maturity of 30 becomes
                // -30.
                int sip_opno = 0;
                bool findExpiry = false;
                if (dataSiparis.LineMovementType == 2)
                {
                    mySql.CommandText = "select  TOP 1 Maturity from CurrentAccountMaturityByServices with(NOLOCK) where CurrentAccountId=@CurrentAccountId and ServiceId=@ServiceId";
                    mySql.Parameters.Clear();
                    mySql.Parameters.AddWithValue("@CurrentAccountId", dataSiparis.CurrentAccountId);
                    mySql.Parameters.AddWithValue("@ServiceId", dataSiparis.LineMovementId);
                    SqlDataAdapter adapterDocumentType = new SqlDataAdapter(mySql);
                    DataTable dtDocumentType = new DataTable();
                    adapterDocumentType.Fill(dtDocumentType);
                    if (dtDocumentType.Rows.Count == 1)
                    {
                        findExpiry = true;
                        sip_opno = Tools.Tamsayi(dtDocumentType.Rows[0]["Maturity"]);

                    }
                    else
                    {
                        findExpiry = false;
                    }
                }
                if (!findExpiry)
                {
                    mySql.CommandText = "select PaymentPlanId from CurrentAccounts with(NOLOCK) where Id=@CurrentAccountId";
                    mySql.Parameters.Clear();
                    mySql.Parameters.AddWithValue("@CurrentAccountId", dataSiparis.CurrentAccountId);
                    sip_opno = Tools.Tamsayi(mySql.ExecuteScalar());
                }


                SIPARISLER SIPARISLER = new SIPARISLER();
                SIPARISLER.Temizle();
                SIPARISLER.sip_fileid = 21;
                SIPARISLER.sip_create_user = o.session.erp.erpuserno;
                SIPARISLER.sip_create_date = DateTime.Now;
                SIPARISLER.sip_lastup_user = o.session.erp.erpuserno;
                SIPARISLER.sip_lastup_date = DateTime.Now;
                SIPARISLER.sip_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                SIPARISLER.sip_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);

                // The AFL series always uses branch 1, whatever the session's branch is.
                if (ErpBelgeTipi.StartsWith("AFL"))
                {
                    SIPARISLER.sip_subeno = 1;
                }
                SIPARISLER.sip_tarih = dataSiparis.DespatchDate.Date;
                SIPARISLER.sip_teslim_tarih = dataSiparis.DespatchDate.Date;
                SIPARISLER.sip_tip = 1;
                SIPARISLER.sip_cins = (byte)SIPARISCINS.NORMAL;
                SIPARISLER.sip_evrakno_seri = ErpBelgeTipi;
                SIPARISLER.sip_evrakno_sira = FTarihNo;
                SIPARISLER.sip_belgeno = Tools.getstring(dataSiparis.InvoiceDocumentNo);
                SIPARISLER.sip_belge_tarih = Tools.getdate(dataSiparis.DocumentDate);
                SIPARISLER.sip_satici_kod = string.Empty;

                SIPARISLER.sip_musteri_kod = cariErpKod;

                SIPARISLER.sip_special1 = "PRINOTIX";

                SIPARISLER.sip_adresno = 1;
                SIPARISLER.sip_teslimturu = string.Empty;
                SIPARISLER.sip_harekettipi = (byte)SIP_HAREKET;
                SIPARISLER.sip_satirno = 0;
                SIPARISLER.sip_stok_kod = stokKodu;

                SIPARISLER.sip_b_fiyat = dataSiparis.UnitPrice;
                SIPARISLER.sip_miktar = dataSiparis.Quantity;

                SIPARISLER.sip_tutar = dataSiparis.TotalPrice;
                // The VAT rate is derived as VatPrice / TotalPrice, passed through Tools.Yuvarla
                // to two places. Documents dated before the cutoff in the code accept only 0.18,
                // stored with pointer 4. Any other rate rolls back and reports the invoice number
                // and title. A TotalPrice of zero makes the decimal division throw, and the
                // exception leaves this method.
                if (dataSiparis.DocumentDate < new DateTime(2023, 07, 10))
                {
                    decimal sonuc = Tools.Yuvarla(dataSiparis.VatPrice / dataSiparis.TotalPrice, 2);
                    if (sonuc == 0.18M)
                    {
                        SIPARISLER.sip_vergi_pntr = 4;
                        SIPARISLER.sip_vergi = dataSiparis.VatPrice;
                    }
                    else
                    {
                        transact.Rollback();
                        result.Sonuc = Tools.getstring(dataSiparis.InvoiceDocumentNo) + "-" + dataSiparis.FullTitle + " Kdv Oranı Hatalı!";
                        result.Basarili = false;
                        return result;
                    }
                }
                else
                {
                    // Later documents map rates to pointers as follows: 0.2 to 10, 0.16 to 6, 0.1
                    // to 9, 0.01 to 2, and 0 to 1 with the VAT amount forced to 0. For example, a
                    // total of 1000 with VAT of 200 gives 0.2 and pointer 10.
                    decimal sonuc = Tools.Yuvarla(dataSiparis.VatPrice / dataSiparis.TotalPrice, 2);
                    if (sonuc == 0.2M)
                    {
                        SIPARISLER.sip_vergi_pntr = 10;
                        SIPARISLER.sip_vergi = dataSiparis.VatPrice;
                    }
                    else if (sonuc == 0.16M)
                    {
                        SIPARISLER.sip_vergi_pntr = 6;
                        SIPARISLER.sip_vergi = dataSiparis.VatPrice;
                    }
                    else if (sonuc == 0.1M)
                    {
                        SIPARISLER.sip_vergi_pntr = 9;
                        SIPARISLER.sip_vergi = dataSiparis.VatPrice;
                    }
                    else if (sonuc == 0)
                    {
                        SIPARISLER.sip_vergi_pntr = 1;
                        SIPARISLER.sip_vergi = 0;
                    }
                    else if (sonuc == 0.01M)
                    {
                        SIPARISLER.sip_vergi_pntr = 2;
                        SIPARISLER.sip_vergi = dataSiparis.VatPrice;
                    }
                    else
                    {
                        transact.Rollback();
                        result.Sonuc = Tools.getstring(dataSiparis.InvoiceDocumentNo) + "-" + dataSiparis.FullTitle + " Kdv Oranı Hatalı!";
                        result.Basarili = false;
                        return result;
                    }
                }
                SIPARISLER.sip_birim_pntr = 0;
                SIPARISLER.sip_depono = 1;
                SIPARISLER.sip_doviz_cinsi = 0;
                SIPARISLER.sip_OnaylayanKulNo = o.session.erp.erpuserno;
                // Both exchange rates are read inside the transaction for the order date, using
                // the session's rate method. The first is for currency 0 and the second for the
                // session's alternative currency.
                SIPARISLER.sip_doviz_kuru = Tools.KurBul(mySql, SIPARISLER.sip_doviz_cinsi, SIPARISLER.sip_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                SIPARISLER.sip_alt_doviz_kuru = Tools.KurBul(mySql, o.session.erp.alternatifdoviz, SIPARISLER.sip_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                SIPARISLER.sip_cagrilabilir_fl = true;
                SIPARISLER.sip_projekodu = projectCode;
                SIPARISLER.sip_HareketGrupKodu1 = HareketGrupKodu1;
                // The description has the form "<project>-<dd.MM.yyyy>-<plate>", built from the
                // order date.
                SIPARISLER.sip_aciklama = projectCode + "-" + SIPARISLER.sip_tarih.ToString("dd.MM.yyyy") + "-" + dataSiparis.PlateNumber;

                // Only positive withholding rates are mapped: 0.2 gives type 8 and 0.9 gives type
                // 2. Any other positive rate rolls back with an error. A rate of zero leaves the
                // withholding type unset.
                if (tMSDespatchIncomeExpenses.WithholdingRate > 0)
                {
                    if (tMSDespatchIncomeExpenses.WithholdingRate == 0.2M)
                    {
                        SIPARISLER.sip_Tevkifat_turu = 8;
                    }
                    else if (tMSDespatchIncomeExpenses.WithholdingRate == 0.9M)
                    {
                        SIPARISLER.sip_Tevkifat_turu = 2;
                    }
                    else
                    {
                        transact.Rollback();
                        result.Sonuc = $"{tMSDespatchIncomeExpenses.WithholdingRate} Tevkifat Oranı Bulunamadı!";
                        result.Basarili = false;
                        return result;
                    }
                }

                SIPARISLER.sip_opno = -1 * sip_opno;
                SIPARISLER.sip_Guid = Guid.NewGuid();
                // On success, Insert returns the new record number in Sonuc, and it is kept in
                // sip_RECno.
                result = SIPARISLER.Insert(mySql, o);
                if (!result.Basarili)
                {
                    transact.Rollback();
                    result.Sonuc = "Sipariş Kayıt Hatası: " + result.Sonuc;
                    result.Basarili = false;
                    return result;
                }
                SIPARISLER.sip_RECno = Tools.Tamsayi(result.Sonuc);


                // Maps the invoice detail id to the order's Guid under the table name
                // "TMSDespatchInvoiceDetails". The procedure's output id becomes the
                // IntegrationMapId of the link row below.
                mySql.CommandType = CommandType.StoredProcedure;



                mySql.CommandText = "reelsp_IntegrationMapInsert";
                mySql.Parameters.Clear();
                mySql.Parameters.Add("@tableName", SqlDbType.NVarChar, 100);
                mySql.Parameters.Add("@tableId", SqlDbType.NVarChar, 100);
                mySql.Parameters.Add("@ErpTableId", SqlDbType.NVarChar, 100);
                mySql.Parameters.Add("@IntegrationId", SqlDbType.Int).Direction = ParameterDirection.Output;
                mySql.Parameters["@tableName"].Value = "TMSDespatchInvoiceDetails";
                mySql.Parameters["@tableId"].Value = Tools.getstring(dataSiparis.TMSDespatchInvoiceDetailId);
                mySql.Parameters["@ErpTableId"].Value = SIPARISLER.sip_Guid.ToString();
                mySql.ExecuteNonQuery();
                int yuklemeDeliveryImageId = Tools.Tamsayi(mySql.Parameters["@IntegrationId"].Value);

                // Switches the shared command back to text before the next model insert uses it.
                mySql.CommandType = CommandType.Text;

                // The link row ties the invoice, the invoice detail and the integration map entry
                // together. It is written in the same transaction as the order.
                TMSDespatchInvoiceOrders tMSDespatchInvoiceOrders = new TMSDespatchInvoiceOrders(mySql);
                tMSDespatchInvoiceOrders.TMSDespatchInvoiceId = dataSiparis.TMSDespatchInvoiceId;
                tMSDespatchInvoiceOrders.TMSDespatchInvoiceDetailId = dataSiparis.TMSDespatchInvoiceDetailId;
                tMSDespatchInvoiceOrders.IntegrationMapId = yuklemeDeliveryImageId;
                tMSDespatchInvoiceOrders.CreatedBy = o.session.userid;
                tMSDespatchInvoiceOrders.CreatedDate = DateTime.Now;
                tMSDespatchInvoiceOrders.IsActive = true;
                result = tMSDespatchInvoiceOrders.Insert(mySql);
                if (!result.Basarili)
                {
                    transact.Rollback();

                    result.Sonuc = "TMSDespatchInvoiceOrders Kayıt Hatası: " + result.Sonuc;
                    result.Basarili = false;
                    return result;
                }

                // The commit comes after the order, map and link rows are all written. Any failure
                // before this point rolls all three back.
                transact.Commit();
            }
            result.Basarili = true;
            return result;
        }
        /// <summary>
        /// Uses the same local-or-remote switch as SatinAlmaOnayla. On the remote path, both dates
        /// are sent to the endpoint as strings.
        /// </summary>
        public DefaultReturn AcikSiparisleriListele(DateTime startDate, DateTime endDate)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = AcikSiparisleriListeleLokal(startDate, endDate);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_274/AcikSiparisleriListele", new List<string> { Tools.getstring(startDate), Tools.getstring(endDate) }, this.session, this.GetType().Name);
            }

            return result;
        }
    }
}
