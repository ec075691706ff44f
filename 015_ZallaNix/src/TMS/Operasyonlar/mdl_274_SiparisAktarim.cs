/*
 * Moves approved TMS income lines into ERP sales orders and back, and lists the lines whose ERP
 * orders are still open. Each public operation reads the session flag localdencalis and either
 * runs its own Lokal method against SQL Server or forwards the call to the matching
 * apireel/api_274 endpoint through StaticClasses.GetApiSonuc2. The local methods open a connection
 * on o.connectionstring, switch to the ERP database named in the session, and report through
 * DefaultReturn: Basarili for success and Sonuc for JSON rows, a message or the exception text.
 * TMS rows and ERP records are tied together through IntegrationMaps rows keyed by TableName and
 * TableId. Add120CariHesap creates those links for customer accounts, GetErp120CariKod reads them
 * back, and OnayKaldirLokal removes them for orders.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Transactions;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using DalleDex.ADO;
using TeldaRia;

namespace ZallaNix.TMS.Operasyonlar
{
   public partial class mdl_274_SiparisAktarim : BaseModel
    {
        public mdl_274_SiparisAktarim(Oturum o, SessionUser session) : base(o, session)
        {

        }

        #region Listele

        /// <summary>
        /// Returns the rows from reelsp_274_Listele, either run locally or fetched from the API,
        /// depending on the session flag.
        /// </summary>
        public DefaultReturn Listele()
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = ListeleLokal();

            }
            else
            {
                // The remote call sends an empty argument list, so the server endpoint receives no
                // parameters for this listing.
                result = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_274/Listele", new List<string>(), session, this.GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Runs reelsp_274_Listele in the ERP database and returns every row as JSON in Sonuc. Any
        /// exception is caught and its full text is returned with Basarili false, so callers must
        /// check Basarili before parsing Sonuc.
        /// </summary>
        public DefaultReturn ListeleLokal()
        {
            DefaultReturn result = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand str = conn.CreateCommand();
                    // A CommandTimeout of 0 lets the procedure run with no time limit, which
                    // matters for large listings.
                    str.CommandTimeout = 0;
                    str.CommandText = $"exec reelsp_274_Listele";
                    str.Parameters.Clear();
                    SqlDataAdapter adptr = new SqlDataAdapter(str);
                    DataTable dt = new DataTable();
                    adptr.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);


                }
            }
            catch (Exception ex)
            {

                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Chooses between the local query and the API endpoint. Only the local path receives the
        /// database names and the odak26 flag.
        /// </summary>
        public DefaultReturn KapaliListele(string kaynakVeritabani, string valtavoVeritabani, bool odak26)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = KapaliListeleLokal(kaynakVeritabani, valtavoVeritabani, odak26);

            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_274/KapaliListele", new List<string>(), session, this.GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Lists approved income lines whose ERP sales orders are still open. With odak26 the query
        /// runs in kaynakVeritabani and joins the order table in valtavoVeritabani; otherwise a
        /// stored procedure in the ERP database does the work.
        /// </summary>
        public DefaultReturn KapaliListeleLokal(string kaynakVeritabani, string valtavoVeritabani, bool odak26)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // Every command first runs in the ERP database. The odak26 branch then
                    // switches to kaynakVeritabani, so its unqualified table names resolve there.
                    conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand str = conn.CreateCommand();
                    str.CommandTimeout = 0;
                    if (odak26)
                    {
                        conn.ChangeDatabase(kaynakVeritabani);
                        // Doubling each closing bracket keeps the name valid inside the [..]
                        // identifier below. For example, a name "a]b" becomes "a]]b".
                        string valtavoDb = Tools.getstring(valtavoVeritabani).Replace("]", "]]");
                        // Only income lines are kept (LineType 1) that already have an order
                        // (OrderId > 0), are mapped through IntegrationMaps to a SIPARISLER row,
                        // and whose order fn_SiparisAcikKapali reports as 'Açık'. Hizmet and
                        // HizmetId come from Services when LineMovementType is 2, from
                        // ExpenseAccounts when it is 3, and are empty otherwise. Project and
                        // sub-service come from TOP 1 subqueries on the despatch document number,
                        // so a despatch linked to several orders shows only one project.
                        // SubServiceName becomes '' when none is found.
                        str.CommandText = $@"SELECT 
TMSDespatchIncomeExpenses.Id AS  TMSDespatchIncomeExpenseId
,TMSDespatchIncomeExpenses.LineMovementType
,TMSDespatchIncomeExpenses.CurrentAccountId
,case when TMSDespatchIncomeExpenses.LineMovementType = 2 THEN Services.Name 
      when TMSDespatchIncomeExpenses.LineMovementType = 3 THEN ExpenseAccounts.Name 
	  ELSE '' 
END	  AS Hizmet

,case when TMSDespatchIncomeExpenses.LineMovementType = 2 THEN Services.Id	 
      when TMSDespatchIncomeExpenses.LineMovementType = 3 THEN ExpenseAccounts.Id 
	  ELSE '' 
END	  AS HizmetId

,(select TOP 1 Projects.Id from TMSDespatches TMSDespatchess
INNER JOIN TMSVehicleRequestDetails with(NOLOCK) ON TMSVehicleRequestDetails.TMSVehicleRequestId = TMSDespatches.TMSVehicleRequestId
INNER JOIN TMSOrders with(NOLOCK) ON TMSOrders.Id = TMSVehicleRequestDetails.TMSOrderId
INNER JOIN Projects with(NOLOCK) ON Projects.Id = TMSOrders.ProjectId
WHERE TMSDespatchess.DocumentNo=TMSDespatches.DocumentNo) AS [ProjectId]
,(select TOP 1 Name from TMSDespatches TMSDespatchess
INNER JOIN TMSVehicleRequestDetails with(NOLOCK) ON TMSVehicleRequestDetails.TMSVehicleRequestId = TMSDespatches.TMSVehicleRequestId
INNER JOIN TMSOrders with(NOLOCK) ON TMSOrders.Id = TMSVehicleRequestDetails.TMSOrderId
INNER JOIN Projects with(NOLOCK) ON Projects.Id = TMSOrders.ProjectId
WHERE TMSDespatchess.DocumentNo=TMSDespatches.DocumentNo) AS [Proje]
,ISNULL((select TOP 1 ISNULL(SubServices.Name,'')  from TMSDespatches TMSDespatchess with(NOLOCK)
INNER JOIN TMSVehicleRequestDetails with(NOLOCK) ON TMSVehicleRequestDetails.TMSVehicleRequestId = TMSDespatches.TMSVehicleRequestId
INNER JOIN TMSOrders with(NOLOCK) ON TMSOrders.Id = TMSVehicleRequestDetails.TMSOrderId
LEFT JOIN ProjectServices with(NOLOCK) ON ProjectServices.ProjectId = TMSOrders.ProjectId
LEFT JOIN SubServices with(NOLOCK) ON SubServices.Id = ProjectServices.SubServiceId
WHERE TMSDespatchess.DocumentNo=TMSDespatches.DocumentNo),'') AS SubServiceName
,CurrentAccounts.TaxNumber as TaxNumber
,CurrentAccounts.CitizenNumber as CitizenNumber
,CurrentAccounts.Title as Title
,CurrentAccounts.Title2 as Title2
,TMSDespatches.DocumentNo as DespatchDocumentNo
,TMSDespatches.DespatchDate as DespatchDate
,Vehicles.PlateNumber as PlateNumber
,Vehicles.Id as VehicleId
,Vehicles.VehicleWorkingTypeId as VehicleWorkingTypeId
,TMSDespatchIncomeExpenses.LineMovementId
,TMSDespatchIncomeExpenses.UnitPrice
,TMSDespatchIncomeExpenses.TotalPrice
,TMSDespatchIncomeExpenses.VatRate
,TMSDespatchIncomeExpenses.VatPrice
,TMSDespatchIncomeExpenses.WithholdingRate
,TMSDespatchIncomeExpenses.WithholdingPrice
,TMSDespatchIncomeExpenses.NetPrice
,TMSDespatchIncomeExpenses.Quantity as Quantity
,TMSDespatchIncomeExpenses.OrderId AS OrderId
FROM TMSDespatchIncomeExpenses with(NOLOCK)
INNER JOIN CurrentAccounts with(NOLOCK) ON CurrentAccounts.Id = TMSDespatchIncomeExpenses.CurrentAccountId
INNER JOIN  TMSDespatches with(NOLOCK) ON  TMSDespatches.Id = TMSDespatchIncomeExpenses.TMSDespatchId
INNER JOIN Vehicles  with(NOLOCK) ON Vehicles.Id = TMSDespatches.VehicleId
INNER JOIN IntegrationMaps with(nolock) ON TableName='TMSDespatchIncomeExpenses' AND TableId = TMSDespatchIncomeExpenses.Id 
INNER JOIN [{valtavoDb}].dbo.SIPARISLER with(NOLOCK) ON sip_Guid = IntegrationMaps.ErptableId
LEFT JOIN Services with(NOLOCK) ON Services.Id =TMSDespatchIncomeExpenses.LineMovementId
LEFT JOIN ExpenseAccounts  with(NOLOCK) ON ExpenseAccounts.Id =TMSDespatchIncomeExpenses.LineMovementId
WHERE TMSDespatchIncomeExpenses.LineType = 1 and OrderId>0 and [{valtavoDb}].dbo.fn_SiparisAcikKapali(sip_kapat_fl,sip_miktar,sip_teslim_miktar)='Açık'";
                    }
                    else
                    {
                        // Without odak26 the command stays in the ERP database and
                        // reelsp_274_KapaliListele does the listing.
                        str.CommandText = $"exec reelsp_274_KapaliListele";
                    }

                    str.Parameters.Clear();
                    SqlDataAdapter adptr = new SqlDataAdapter(str);
                    DataTable dt = new DataTable();
                    adptr.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);


                }
            }
            catch (Exception ex)
            {

                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Sends the selected lines either to the local reversal or to the API, serialised to JSON
        /// as the single argument.
        /// </summary>
        public DefaultReturn OnayKaldir(List<IncomeListDto> data)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = OnayKaldirLokal(data);

            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_274/OnayKaldir", new List<string>() { Tools.tojson(data) }, session, this.GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Undoes approval for each given line inside a single transaction. It finds the ERP order
        /// GUID the line was mapped to and refuses the whole batch if that order already has
        /// current-account movements. Otherwise it clears the line's lock and order id and deletes
        /// both the mapping and the ERP order rows.
        /// </summary>
        public DefaultReturn OnayKaldirLokal(List<IncomeListDto> data)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    WelmeVia.MIKRO.Ortak.SIPARISLER siparisler = new WelmeVia.MIKRO.Ortak.SIPARISLER();
                    // All reads and writes share this transaction through cmd. Either every line
                    // in the batch is reverted or none is.
                    var tran = conn.BeginTransaction();
                    cmd.Transaction = tran;
                    foreach (var item in data)
                    {
                        // The GUID must be read before the mapping row is deleted further down,
                        // because that deletion removes the only link from the line to its
                        // SIPARISLER row.
                        cmd.CommandText = $"SELECT ErptableId FROM IntegrationMaps with(nolock) WHERE TableName='TMSDespatchIncomeExpenses' AND TableId = @tableId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tableId", item.TMSDespatchIncomeExpenseId);
                        Guid sipGuid = Tools.getguid(cmd.ExecuteScalar());
                        // Counts CARI_HESAP_HAREKETLERI rows whose cha_sip_uid points at this
                        // order. Any such row means the order has been invoiced.
                        cmd.CommandText = $"SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI with(NOLOCK) WHERE cha_sip_uid=@sipGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sipGuid", sipGuid);
                        int cariHesapHareketCount = Tools.Tamsayi(cmd.ExecuteScalar());
                        if (cariHesapHareketCount > 0)
                        {
                            // One invoiced order rolls back the changes already made for earlier
                            // lines in the same list and returns the message with Basarili false.
                            tran.Rollback();
                            result.Basarili = false;
                            result.Sonuc = "Faturalaşmış siparişin onayını kaldıramazsınız!";
                            return result;
                        }
                        // Setting OrderId back to 0, together with deleting the mapping below,
                        // takes the line out of KapaliListeleLokal's OrderId > 0 and
                        // IntegrationMaps join.
                        cmd.CommandText = $"UPDATE TMSDespatchIncomeExpenses SET IsLocked=0,  OrderId = 0   where Id=@Id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Id", item.TMSDespatchIncomeExpenseId);
                        cmd.ExecuteNonQuery();
                       

                     



                        cmd.CommandText = $"DELETE IntegrationMaps WHERE TableName='TMSDespatchIncomeExpenses' AND TableId = @tableId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tableId", item.TMSDespatchIncomeExpenseId);
                        cmd.ExecuteNonQuery();

                        // This deletes every SIPARISLER row with this sip_Guid, covering all lines
                        // of the ERP order if it has several.
                        cmd.CommandText = $"DELETE SIPARISLER where sip_Guid=@sipGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sipGuid", sipGuid);
                        cmd.ExecuteNonQuery();


                    }
                    // Nothing is written until this commit. If an exception escapes first, the
                    // using block disposes the connection and the pending transaction is rolled
                    // back.
                    tran.Commit();


                }
                // On success Sonuc is left unset. Only Basarili tells the caller the reversal went
                // through.
                result.Basarili = true;
            }
            catch (Exception ex)
            {

                // Exceptions from any statement land here, and the exception text is returned in
                // Sonuc.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        #endregion

        #region SatisSiparisOlustur

        /// <summary>
        /// Entry point for approving lines. It runs OnaylaLokal when working locally, and otherwise
        /// posts the list as JSON to the Onayla endpoint.
        /// </summary>
        public DefaultReturn Onayla(List<IncomeListDto> data)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = OnaylaLokal(data);

            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_274/Onayla", new List<string>() { Tools.tojson(data) }, session, this.GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Creates a sales order for each line in list order through SatisSiparisOlustur. The first
        /// failing result is returned at once, and later lines are not attempted.
        /// </summary>
        public DefaultReturn OnaylaLokal(List<IncomeListDto> data)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {


                // An empty list never enters the loop and ends with Basarili true.
                foreach (var item in data)
                {
                    result = SatisSiparisOlustur(item);
                    if (!result.Basarili)
                    {
                        return result;
                    }
                }


                // After a fully successful loop, Sonuc holds whatever the last SatisSiparisOlustur
                // call put there.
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
        /// Resolves an account's ERP customer code in two steps. It looks up the account's
        /// CurrentAccountTypes row with TypeId 1, then reads the ErpTableId that Add120CariHesap
        /// stored for that row's id under TableName "CurrentAccountTypes".
        /// </summary>
        public string GetErp120CariKod(int currentAccountId)
        {
            string result = string.Empty;
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = 0;
                cmd.CommandText = $"select Id from CurrentAccountTypes where CurrentAccountId=@currentAccountId and TypeId=1";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                int id = Tools.Tamsayi(cmd.ExecuteScalar());
                // TableId is stored as text in IntegrationMaps, so the integer id is converted
                // with Tools.getstring before it is bound.
                cmd.CommandText = $"select ErpTableId from IntegrationMaps with(NOLOCK) where TableName=@tableName and TableId=@tableId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@tableName", "CurrentAccountTypes");
                cmd.Parameters.AddWithValue("@tableId", Tools.getstring(id));
                result = Tools.getstring(cmd.ExecuteScalar());

            }
            return result;
        }
        /// <summary>
        /// Returns the ERP code mapped to the line's LineMovementId. The DTO's own LineMovementType
        /// chooses the mapping table: 'Services' for 2 and 'ServiceExpenseAccounts' for 3.
        /// </summary>
        public string GetHizmetMasrafKodu(IncomeListDto data)
        {
            string result = string.Empty;
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SqlCommand cmd = conn.CreateCommand();
                if (data.LineMovementType == 2)
                {
                    cmd.CommandText = $"SELECT ErpTableId FROM IntegrationMaps with(NOLOCK) where TableName = 'Services' and TableId = @tableId";
                }
                else if (data.LineMovementType == 3)
                {
                    cmd.CommandText = $"SELECT ErpTableId FROM IntegrationMaps with(NOLOCK) where TableName = 'ServiceExpenseAccounts' and TableId = @tableId";
                }
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@tableId", data.LineMovementId);
                result = Tools.getstring(cmd.ExecuteScalar());
            }
            return result;
        }
        /// <summary>
        /// Returns the purchase-side code for a line. Unlike GetHizmetMasrafKodu, it reloads the
        /// line from TMSDespatchIncomeExpenses and decides by the stored LineMovementType:
        /// 'ServiceExpenses' for 2 and 'ExpenseAccounts' for 3. The id still comes from the DTO's
        /// LineMovementId.
        /// </summary>
        public string GetAlisHizmetMasrafKodu(IncomeListDto data)
        {
            string result = string.Empty;
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SqlCommand cmd = conn.CreateCommand();
                TMSDespatchIncomeExpenses incomeExpenses = new TMSDespatchIncomeExpenses(cmd);
                cmd.CommandText = $"select * from TMSDespatchIncomeExpenses with(NOLOCK) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id",Tools.Tamsayi(data.TMSDespatchIncomeExpenseId));
                // When no row with this id exists, the method returns an empty string without
                // querying IntegrationMaps.
                if (!incomeExpenses.ReadData(cmd))
                {
                    result = Tools.getstring(string.Empty);
                    return result;
                }
                if (incomeExpenses.LineMovementType == 2)
                {
                    cmd.CommandText = $"SELECT ErpTableId FROM IntegrationMaps with(NOLOCK) where TableName = 'ServiceExpenses' and TableId = @tableId";
                }
                else if (incomeExpenses.LineMovementType == 3)
                {
                    cmd.CommandText = $"SELECT ErpTableId FROM IntegrationMaps with(NOLOCK) where TableName = 'ExpenseAccounts' and TableId = @tableId";
                }
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@tableId", data.LineMovementId);
                result = Tools.getstring(cmd.ExecuteScalar());
            }
            return result;
        }
     



        /// <summary>
        /// Creates an ERP customer for a TMS current account and returns its new code in Sonuc. The
        /// steps run in a fixed order: ensure the account has a TypeId 1 type row, build the next
        /// free 120.01.&lt;letter&gt;NNNN code, insert the ledger account, then the customer, then
        /// address number 1, and finally record the type row to code mapping that GetErp120CariKod
        /// later reads.
        /// </summary>
        public DefaultReturn Add120CariHesap(int currentAccountId)
        {
            DefaultReturn dfres = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = 0;
                CurrentAccounts currentAccounts = new CurrentAccounts(cmd);
                CurrentAccountTypes currentAccountTypes = new CurrentAccountTypes(cmd);
                cmd.CommandText = $"SELECT * FROM CurrentAccounts with(NOLOCK) where Id=@currentAccountId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                // The account must exist in CurrentAccounts, otherwise the method stops with "Cari
                // Bulunamadı!".
                if (!currentAccounts.ReadData(cmd))
                {
                    dfres.Basarili = false;
                    dfres.Sonuc = "Cari Bulunamadı!";
                    return dfres;
                }

                cmd.CommandText = $"select * from CurrentAccountTypes with(NOLOCK) WHERE CurrentAccountId=@currentAccountId and TypeId=@typeId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                cmd.Parameters.AddWithValue("@typeId", 1);
                // A missing TypeId 1 row is inserted here. The joined query below depends on it
                // and needs its Id for the final mapping.
                if (!currentAccountTypes.ReadData(cmd))
                {
                    currentAccountTypes.CreatedBy = o.session.userid;
                    currentAccountTypes.CreatedDate = DateTime.Now;
                    currentAccountTypes.IsActive = true;
                    currentAccountTypes.CurrentAccountId = currentAccountId;
                    currentAccountTypes.TypeId = 1;
                    dfres = currentAccountTypes.Insert(cmd);
                    if (!dfres.Basarili)
                    {
                        dfres.Basarili = false;
                        return dfres;
                    }
                }

                // The INNER JOINs mean an account without a tax office or a TypeId 1 type returns
                // no row.
                cmd.CommandText = $@"select 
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
where CurrentAccountId=@currentAccountId AND CurrentAccountTypes.TypeId=1";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Exactly one row is required. Zero rows, or several TypeId 1 rows for the same
                // account, both stop the method.
                if (dt.Rows.Count!=1)
                {
                    dfres.Basarili = false;
                    dfres.Sonuc = "Cariye ait Bilgi Bulunamadı!";
                    return dfres;
                }

                CurrentAccount currentAccount = JsonConvert.DeserializeObject<CurrentAccount>(Tools.DatatabletoClass(dt));
                // The prefix is "120.01." followed by the upper-cased first character of FullTitle
                // after Tools.TurkishCharacterToEnglish. For example, a title starting with "a"
                // gives "120.01.A".
                string cariKod = $"120.01." + Tools.TurkishCharacterToEnglish(currentAccount.FullTitle.Substring(0, 1)).ToUpper();

                // Picks the highest existing code under the prefix, sorted as text, to find the
                // last sequence number used.
                cmd.CommandText = $@"select top 1 cari_kod from CARI_HESAPLAR with(NOLOCK) where cari_kod like @cariKod order by cari_kod desc";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@cariKod", Tools.mysearch(cariKod));
                string maxCariKodu = Tools.getstring(cmd.ExecuteScalar());
                int cariKodu = 1;
                if (string.IsNullOrEmpty(maxCariKodu))
                {
                    cariKodu = 1;
                }
                else
                {
                    // Removing the prefix leaves the numeric tail. For example, "120.01.A0007"
                    // becomes "0007", which Tools.Tamsayi reads as 7, so the next number is 8.
                    string temp = maxCariKodu.Replace(cariKod, "");                  
                    cariKodu = Tools.Tamsayi(temp) + 1;
                }
                // D4 pads to four digits, so 8 becomes "120.01.A0008". From 10000 on the number
                // simply grows wider.
                string muhKodu = cariKod + cariKodu.ToString("D4");

                // The ledger account is inserted before the customer because the customer row
                // points at the same code through cari_muh_kod.
                WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI muhasebeHesap = new WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI();
                muhasebeHesap.Temizle();
                muhasebeHesap.muh_fileid = 1;
                muhasebeHesap.muh_create_user = o.session.erp.erpuserno;
                muhasebeHesap.muh_create_date = DateTime.Now;
                muhasebeHesap.muh_lastup_user = o.session.erp.erpuserno;
                muhasebeHesap.muh_lastup_date = DateTime.Now;
                muhasebeHesap.muh_hesap_kod = muhKodu;
                // Names longer than 90 characters are cut to the first 90 before trimming and
                // upper-casing.
                if (currentAccount.FullTitle.Length > 90)
                {
                    muhasebeHesap.muh_hesap_isim1 = Tools.getstring(currentAccount.FullTitle).Substring(0, 90).Trim().ToUpper();
                }
                else
                {
                    muhasebeHesap.muh_hesap_isim1 = Tools.getstring(currentAccount.FullTitle).Trim().ToUpper();
                }
                muhasebeHesap.muh_Guid = Guid.NewGuid();

                dfres = muhasebeHesap.Insert(cmd, o);
                if (!dfres.Basarili)
                {
                    return dfres;
                }



                WelmeVia.MIKRO.Ortak.CARI_HESAPLAR carihesap = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                carihesap.Temizle();
                carihesap.cari_fileid = 31;
                carihesap.cari_create_user = o.session.erp.erpuserno;
                carihesap.cari_create_date = DateTime.Now;
                carihesap.cari_lastup_user = o.session.erp.erpuserno;
                carihesap.cari_lastup_date = DateTime.Now;
                carihesap.cari_kod = muhKodu;
                // Titles over 125 characters are split at the last space within the first 125
                // characters. The part before that space goes to cari_unvan1 and the remainder to
                // cari_unvan2.
                if (Tools.getstring(currentAccount.FullTitle).Length > 125)
                {
                    int index = Tools.getstring(currentAccount.FullTitle).Substring(0, 125).LastIndexOf(' ');
                    carihesap.cari_unvan1 = currentAccount.FullTitle.Substring(0, index).Trim().ToUpper();
                    carihesap.cari_unvan2 = currentAccount.FullTitle.Substring(index).Trim().ToUpper();
                }
                else
                {
                    // Short titles are stored as they are, without the trimming and upper-casing
                    // used for long ones.
                    carihesap.cari_unvan1 = Tools.getstring(currentAccount.FullTitle);
                }

                carihesap.cari_muh_kod = muhKodu;
                carihesap.cari_doviz_cinsi = 0;
                carihesap.cari_doviz_cinsi1 = 255;
                carihesap.cari_doviz_cinsi2 = 255;
                // A citizen number, when present, takes precedence over the tax number in
                // cari_vdaire_no.
                if (string.IsNullOrEmpty(currentAccount.CitizenNumber))
                {
                    carihesap.cari_vdaire_no = Tools.getstring(currentAccount.TaxNumber);
                }
                else
                {
                    carihesap.cari_vdaire_no = Tools.getstring(currentAccount.CitizenNumber);
                }

                carihesap.cari_vdaire_adi = Tools.getstring(currentAccount.TaxOfficeName);
                carihesap.cari_vergidairekodu = Tools.getstring(currentAccount.TaxOfficeCode);
                // cari_VergiKimlikNo is filled only when the tax number has exactly 10 characters.
                if (Tools.Tamsayi(currentAccount.TaxNumber.Length) == 10)
                {
                    carihesap.cari_VergiKimlikNo = Tools.getstring(currentAccount.TaxNumber);
                }


                carihesap.cari_satis_fk = 1;
                // The invoice and shipping address numbers are both 1, matching the single address
                // row inserted below with adr_adres_no 1.
                carihesap.cari_fatura_adres_no = 1;
                carihesap.cari_sevk_adres_no = 1;

                carihesap.cari_TeminatMekAlacakMuhKodu = "910";
                carihesap.cari_TeminatMekBorcMuhKodu = "912";
                carihesap.cari_VerilenDepozitoTeminatMuhKodu = "226";
                carihesap.cari_AlinanDepozitoTeminatMuhKodu = "326";
                carihesap.cari_KEP_adresi = Tools.getstring(currentAccount.KepEmail);
                carihesap.cari_mutabakat_mail_adresi = Tools.getstring(currentAccount.ConsensusEmail);
                carihesap.cari_EMail = Tools.getstring(currentAccount.KepEmail);
                carihesap.cari_CepTel = Tools.getstring(currentAccount.PhoneNumber);
                // Spaces are stripped from the IBAN and it is upper-cased before storing, so "tr12
                // 0006 1" becomes "TR1200061".
                carihesap.cari_banka_hesapno1 = Tools.getstring(currentAccount.Iban).Replace(" ", "").ToUpper();


                carihesap.cari_Guid = Guid.NewGuid();
                dfres = carihesap.Insert(cmd, o);
                if (!dfres.Basarili)
                {
                    return dfres;
                }

                // Reads the account's invoice address with city and county names. As with the
                // account query, exactly one row must come back.
                cmd.CommandText = $@"SELECT 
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
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                da = new SqlDataAdapter(cmd);
                dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count!=1)
                {
                    dfres.Basarili = false;
                    dfres.Sonuc = "Cariye ait Bilgi Bulunamadı!";
                    return dfres;
                }

                InvoiceAddress invoiceAddress = JsonConvert.DeserializeObject<InvoiceAddress>(Tools.DatatabletoClass(dt));


                // The address row is keyed to the new customer by the same code used for the
                // ledger and customer records.
                WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI adres = new WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI();
                adres.Temizle();
                adres.adr_fileid = 32;
                adres.adr_create_user = o.session.erp.erpuserno;
                adres.adr_create_date = DateTime.Now;
                adres.adr_lastup_user = o.session.erp.erpuserno;
                adres.adr_lastup_date = DateTime.Now;
                adres.adr_cari_kod = muhKodu;
                adres.adr_adres_no = 1;
                // Addresses over 50 characters are split at the last space within the first 50.
                // The first part goes to adr_cadde and the rest to adr_sokak.
                if (Tools.getstring(invoiceAddress.Address).Length > 50)
                {
                    int index = Tools.getstring(invoiceAddress.Address).Substring(0, 50).LastIndexOf(' ');
                    adres.adr_cadde = invoiceAddress.Address.Substring(0, index).Trim().ToUpper();
                    adres.adr_sokak = invoiceAddress.Address.Substring(index).Trim().ToUpper();
                }
                else
                {
                    adres.adr_cadde = Tools.getstring(invoiceAddress.Address);
                }
                adres.adr_posta_kodu = Tools.getstring(invoiceAddress.PostCode).Trim().ToUpper();
                adres.adr_ilce = Tools.getstring(invoiceAddress.CountyName).Trim().ToUpper();
                adres.adr_il = Tools.getstring(invoiceAddress.CityName).Trim().ToUpper();
                adres.adr_ulke = "TÜRKİYE";

                adres.adr_Guid = Guid.NewGuid();

                dfres = adres.Insert(cmd, o);
                if (!dfres.Basarili)
                {
                    return dfres;
                }




                // The command switches to stored-procedure mode only for this last call, after
                // every text query has already run.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = $"reelsp_IntegrationMapInsert";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@tableName", SqlDbType.NVarChar, 100);
                cmd.Parameters.Add("@tableId", SqlDbType.NVarChar, 100);
                cmd.Parameters.Add("@ErpTableId", SqlDbType.NVarChar, 100);
                cmd.Parameters.Add("@IntegrationId", SqlDbType.Int).Direction = ParameterDirection.Output;
                // The mapping stores the TypeId 1 row's id against the new customer code.
                // GetErp120CariKod reads it back under the same TableName.
                cmd.Parameters["@tableName"].Value = "CurrentAccountTypes";
                cmd.Parameters["@tableId"].Value = Tools.Tamsayi(currentAccount.CurrentAccountTypeId);
                cmd.Parameters["@ErpTableId"].Value = Tools.getstring(carihesap.cari_kod);
                cmd.ExecuteNonQuery();
                int integrationId = Tools.Tamsayi(cmd.Parameters["@IntegrationId"].Value);

                dfres.Basarili = true;
                // The caller receives the generated customer code, for example "120.01.A0008", in
                // Sonuc.
                dfres.Sonuc = carihesap.cari_kod;
            }
            return dfres;

        }

        #endregion
    }
}
