/*
 * Builds a despatch report for a date range. The local path runs reelsp_303_GetAllDespatches and
 * nests its two result sets into one object per despatch; the remote path sends the same filter to
 * the api_303 route. The first result set holds line rows that can repeat a TMSDespatchId, and the
 * second holds income and expense rows. Both are joined on that id. Each TMSDespatchListDto takes
 * its header fields from its despatch's first line row and carries all matching line rows and
 * income/expense rows as lists. The finished list goes back as a JSON string in Sonuc.
 */
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace ZallaNix.TMS.Raporlar
{
    public class mdl_303 : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_303(Oturum o, SessionUser session) : base(o, session)
        {

        }

        public DefaultReturn Listele(Rapor rapor)
        {
            DefaultReturn dr = new DefaultReturn();



            // The flag is read from the session on every call, so which path runs follows the
            // session's current setting.
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = ListeleLokal(rapor);
            }
            else
            {
                // The route receives the filter and the Oturum object as two JSON strings. Its
                // DefaultReturn is returned unchanged, so on this path the shape of Sonuc comes
                // from the API, not from the grouping below.
                dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_303/Listele", new List<string> { Tools.tojson(rapor), Tools.tojson(o) }, session, this.GetType().Name);
            }

            return dr;
        }
        public DefaultReturn ListeleLokal(Rapor rapor)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // SET ARITHABORT ON runs in the same batch just before the exec, so it is in
                    // effect for the procedure call. SQL Server keys cached plans on set options,
                    // so this selects a plan cached under ARITHABORT ON rather than one cached for
                    // the connection's default settings.
                    cmd.CommandText = @"SET ARITHABORT ON exec reelsp_303_GetAllDespatches @startDate,@endDate";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@startDate", rapor.startDate);
                    // Both dates go in as SqlDbType.DateTime through AddWithValue. An unset date
                    // (DateTime.MinValue) is outside that type's range and ends in the catch.
                    cmd.Parameters.AddWithValue("@endDate", rapor.endDate);

                    var adapter = new SqlDataAdapter(cmd);

                    DataSet ds = new DataSet();
                    // Fill loads every result set the procedure returns into ds as Tables[0],
                    // Tables[1] and so on. The code below needs at least two. With only one,
                    // Tables[1] throws and the method reports failure.
                    adapter.Fill(ds);

                    // Each table becomes a typed list through a JSON round trip: Tools.tojson
                    // serializes the DataTable, and Newtonsoft maps column names onto properties
                    // of the same name. Columns with no matching property are ignored, and
                    // properties with no column keep their default values.
                    var result = JsonConvert.DeserializeObject<List<TMSDespatchListViewDto>>(Tools.tojson(ds.Tables[0]));
                    var incomeExpenses = JsonConvert.DeserializeObject<List<TMSDespatchIncomeExpenseListViewDto>>(Tools.tojson(ds.Tables[1]));
                    List<TMSDespatchListDto> returnList = new List<TMSDespatchListDto>();

                    // Grouping by TMSDespatchId and ordering by it puts despatches in ascending id
                    // order, whatever order the procedure returns rows in. For example, line rows
                    // with ids 7, 5, 7 give two groups, 5 then 7, and despatch 7 keeps both of its
                    // rows.
                    foreach (var item in result.GroupBy(x => new { x.TMSDespatchId }).OrderBy(x => x.Key.TMSDespatchId))
                    {
                        // Find returns the first row in result order with this id, which is also
                        // the first element of the group. All header values therefore come from
                        // that one row. If rows of the same despatch differ in a header column,
                        // the other values appear only inside TMSOrders.
                        var firstItem = result.Find(x => x.TMSDespatchId == item.Key.TMSDespatchId);

                        // Header fields are copied one by one. SupplierCurrentAccountFullTitle,
                        // OwnerCurrentAccountFullTitle and CustomerFullTitle are the joined titles
                        // computed on the source row, not raw columns.
                        var sd = new TMSDespatchListDto();
                        sd.TMSDespatchId = item.Key.TMSDespatchId;
                        sd.TMSVehicleRequestId = firstItem.TMSVehicleRequestId;
                        sd.SupplierCurrentAccountId = firstItem.SupplierCurrentAccountId;
                        sd.SupplierCurrentAccountFullTitle = firstItem.SupplierCurrentAccountFullTitle;
                        sd.OwnerCurrentAccountFullTitle = firstItem.OwnerCurrentAccountFullTitle;
                        sd.VehicleId = firstItem.VehicleId;
                        sd.VehiclePlateNumber = firstItem.VehiclePlateNumber;
                        sd.DesiredVehicleTypeName = firstItem.DesiredVehicleTypeName;
                        sd.RequestedVehicleTypeName = firstItem.RequestedVehicleTypeName;
                        sd.GivenVehicleTypeName = firstItem.GivenVehicleTypeName;
                        sd.PickupAddressCode = firstItem.PickupAddressCode;
                        sd.PickupCityName = firstItem.PickupCityName;
                        sd.PickupCountyName = firstItem.PickupCountyName;
                        sd.DeliveryAddressCode = firstItem.DeliveryAddressCode;
                        sd.DeliveryCityName = firstItem.DeliveryCityName;
                        sd.DeliveryCountyName = firstItem.DeliveryCountyName;
                        sd.VehicleWorkingTypeName = firstItem.VehicleWorkingTypeName;
                        sd.VehicleWorkingName = firstItem.VehicleWorkingName;
                        sd.TMSDespatchDate = firstItem.TMSDespatchDate;
                        sd.TMSDespatchDocumentNo = firstItem.TMSDespatchDocumentNo;
                        sd.TMSDespatchStatu = firstItem.TMSDespatchStatu;
                        sd.TMSDespatchStartingKM = firstItem.TMSDespatchStartingKM;
                        sd.TMSDespatchFinishKM = firstItem.TMSDespatchFinishKM;
                        sd.TMSDespatchFreeTimeKM = firstItem.TMSDespatchFreeTimeKM;
                        sd.TMSDespatchPrintNumber = firstItem.TMSDespatchPrintNumber;
                        sd.TMSDespatchProcessedDate = firstItem.TMSDespatchProcessedDate;
                        sd.TMSDespatchIntransitDate = firstItem.TMSDespatchIntransitDate;
                        sd.TMSDespatchArrivedDate = firstItem.TMSDespatchArrivedDate;
                        sd.TMSDespatchCompletedDate = firstItem.TMSDespatchCompletedDate;
                        sd.TMSDespatchCreatedBy = firstItem.TMSDespatchCreatedBy;
                        sd.TMSDespatchCreatedByUserName = firstItem.TMSDespatchCreatedByUserName;
                        sd.TMSDespatchCreatedDate = firstItem.TMSDespatchCreatedDate;
                        sd.TMSDespatchLastModifiedBy = firstItem.TMSDespatchLastModifiedBy;
                        sd.TMSDespatchLastModifiedByUserName = firstItem.TMSDespatchLastModifiedByUserName;
                        sd.TMSDespatchLastModifiedDate = firstItem.TMSDespatchLastModifiedDate;
                        sd.TMSOrderId = firstItem.TMSOrderId;
                        sd.TMSOrderLineId = firstItem.TMSOrderLineId;
                        sd.ServiceName = firstItem.ServiceName;
                        sd.SubServiceName = firstItem.SubServiceName;
                        sd.ProjectName = firstItem.ProjectName;
                        sd.CustomerFullTitle = firstItem.CustomerFullTitle;
                        sd.ServiceName = firstItem.ServiceName;

                        // Income and expense rows are matched by despatch id. A despatch with none
                        // gets an empty list, and a row whose id has no line row in the first
                        // table ends up in no despatch.
                        var orders = incomeExpenses.Where(x => x.TMSDespatchId == item.Key.TMSDespatchId).ToList();

                        sd.TMSDespatchIncomeExpenses = orders;

                        // TMSOrders keeps every line row of the despatch in the procedure's order,
                        // including the row already used for the header.
                        var orderData = result.Where(x => x.TMSDespatchId == item.Key.TMSDespatchId).ToList();

                        sd.TMSOrders = orderData;

                        returnList.Add(sd);
                    }

                    // The nested list is returned serialized as a JSON string in Sonuc, not as an
                    // object. No line rows means no groups, so the result is an empty list.
                    dr.Sonuc = Tools.tojson(returnList);
                    dr.Basarili = true;


                }
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to deserializing a column into a
                // mismatched property type, leaves Basarili false with the full exception text in
                // Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Shape of one row of the procedure's first result set. ListeleLokal fills it through
        /// JSON, and the rows of each despatch are returned as its TMSOrders list.
        /// </summary>
        public class TMSDespatchListViewDto
        {
            public int TMSDespatchId { get; set; }
            public int TMSVehicleRequestId { get; set; }
            public int SupplierCurrentAccountId { get; set; }
            public string SupplierCurrentAccountTitle { get; set; }
            public string SupplierCurrentAccountTitle2 { get; set; }
            /// <summary>
            /// Computed on every read, with no setter, so it is never filled from the result set.
            /// If Title2 is null or empty the result is Title alone, which is null if Title is
            /// null. Otherwise the two are joined with one space, so "Alpha" and "Beta" give "Alpha
            /// Beta".
            /// </summary>
            public string SupplierCurrentAccountFullTitle
            {
                get
                {
                    string FullTitle = string.Empty;
                    if (string.IsNullOrEmpty(SupplierCurrentAccountTitle2))
                    {
                        FullTitle = SupplierCurrentAccountTitle;
                    }
                    else
                    {
                        FullTitle = SupplierCurrentAccountTitle + " " + SupplierCurrentAccountTitle2;
                    }
                    return FullTitle;
                }
            }
            public string OwnerCurrentAccountTitle { get; set; }
            public string OwnerCurrentAccountTitle2 { get; set; }
            /// <summary>
            /// Same joining rule as SupplierCurrentAccountFullTitle, applied to the owner title
            /// pair.
            /// </summary>
            public string OwnerCurrentAccountFullTitle
            {
                get
                {
                    string FullTitle = string.Empty;
                    if (string.IsNullOrEmpty(OwnerCurrentAccountTitle2))
                    {
                        FullTitle = OwnerCurrentAccountTitle;
                    }
                    else
                    {
                        FullTitle = OwnerCurrentAccountTitle + " " + OwnerCurrentAccountTitle2;
                    }
                    return FullTitle;
                }
            }
            public int VehicleId { get; set; }
            public string VehiclePlateNumber { get; set; }
            public string VehicleWorkingTypeName { get; set; }
            public string VehicleWorkingName { get; set; }
            public string DesiredVehicleTypeName { get; set; }
            public string RequestedVehicleTypeName { get; set; }
            public string GivenVehicleTypeName { get; set; }
            public DateTime TMSDespatchDate { get; set; }
            public string TMSDespatchDocumentNo { get; set; }
            public string TMSDespatchStatu { get; set; }
            public int TMSDespatchStartingKM { get; set; }
            public int TMSDespatchFinishKM { get; set; }
            public int TMSDespatchFreeTimeKM { get; set; }
            public int TMSDespatchPrintNumber { get; set; }
            public DateTime TMSDespatchProcessedDate { get; set; }
            public DateTime TMSDespatchIntransitDate { get; set; }
            public DateTime TMSDespatchArrivedDate { get; set; }
            public DateTime TMSDespatchCompletedDate { get; set; }
            public int TMSDespatchCreatedBy { get; set; }
            public string TMSDespatchCreatedByUserName { get; set; }
            public DateTime TMSDespatchCreatedDate { get; set; }
            /// <summary>
            /// These two are nullable, unlike the other int and DateTime fields here, so a null in
            /// the JSON maps to null. The non-nullable fields cannot hold one.
            /// </summary>
            public int? TMSDespatchLastModifiedBy { get; set; }
            public string TMSDespatchLastModifiedByUserName { get; set; }
            public DateTime? TMSDespatchLastModifiedDate { get; set; }
            public int TMSOrderId { get; set; }
            public int TMSOrderLineId { get; set; }
            public string ServiceName { get; set; }
            public string SubServiceName { get; set; }
            public string ProjectName { get; set; }
            public string CustomerTitle { get; set; }
            public string CustomerTitle2 { get; set; }
            /// <summary>
            /// Same joining rule for the customer title pair. ListeleLokal copies this value into
            /// the header's CustomerFullTitle.
            /// </summary>
            public string CustomerFullTitle
            {
                get
                {
                    string FullTitle = string.Empty;
                    if (string.IsNullOrEmpty(CustomerTitle2))
                    {
                        FullTitle = CustomerTitle;
                    }
                    else
                    {
                        FullTitle = CustomerTitle + " " + CustomerTitle2;
                    }
                    return FullTitle;
                }
            }

            public string PickupAddressCode { get; set; }
            public string PickupCityName { get; set; }
            public string PickupCountyName { get; set; }
            public string ReceivingCurrentAccountTitle { get; set; }
            public string ReceivingCurrentAccountTitle2 { get; set; }
            public string DeliveryCurrentAccountName { get; set; }
            public string DeliveryAddressCode { get; set; }
            public string DeliveryCityName { get; set; }
            public string DeliveryCountyName { get; set; }
            public string ReceivingOrderNumber { get; set; }
            public string CustomerOrderNumber { get; set; }
            public string CustomerDocumentNumber { get; set; }
        }

        /// <summary>
        /// Shape of one row of the second result set. TMSDespatchId is its only link to a despatch,
        /// and the nullable dates and amounts accept null on any row.
        /// </summary>
        public class TMSDespatchIncomeExpenseListViewDto
        {
            public int TMSDespatchId { get; set; }
            public int LineType { get; set; }
            public int LineMovementId { get; set; }
            public int LineMovementType { get; set; }
            public string LineMovementTypeName { get; set; }
            public decimal TotalPrice { get; set; }
            public DateTime? ChaTarihi { get; set; }
            public decimal? ChaAraToplam { get; set; }
            public string ChaBelgeNo { get; set; }
            public DateTime? SipTarih { get; set; }
            public decimal? SipTutar { get; set; }
            public bool Commission { get; set; }
        }

        /// <summary>
        /// Output item: header fields flattened from the despatch's first line row, plus two child
        /// lists. Its three FullTitle properties are plain settable strings, so they serialize with
        /// the values copied in.
        /// </summary>
        public class TMSDespatchListDto
        {
            /// <summary>
            /// Both lists start empty, so a new instance never exposes null lists, even before
            /// ListeleLokal assigns its own.
            /// </summary>
            public TMSDespatchListDto()
            {
                TMSOrders = new List<TMSDespatchListViewDto>();
                TMSDespatchIncomeExpenses = new List<TMSDespatchIncomeExpenseListViewDto>();
            }

            public int TMSDespatchId { get; set; }
            public int TMSVehicleRequestId { get; set; }
            public int SupplierCurrentAccountId { get; set; }
            public string SupplierCurrentAccountFullTitle { get; set; }
            public string OwnerCurrentAccountFullTitle { get; set; }
            public int VehicleId { get; set; }
            public string VehiclePlateNumber { get; set; }
            public string VehicleWorkingTypeName { get; set; }
            public string VehicleWorkingName { get; set; }
            public string DesiredVehicleTypeName { get; set; }
            public string RequestedVehicleTypeName { get; set; }
            public string GivenVehicleTypeName { get; set; }
            public DateTime TMSDespatchDate { get; set; }
            public string TMSDespatchDocumentNo { get; set; }
            public string TMSDespatchStatu { get; set; }
            public int TMSDespatchStartingKM { get; set; }
            public int TMSDespatchFinishKM { get; set; }
            public int TMSDespatchFreeTimeKM { get; set; }
            public int TMSDespatchPrintNumber { get; set; }
            public DateTime TMSDespatchProcessedDate { get; set; }
            public DateTime TMSDespatchIntransitDate { get; set; }
            public DateTime TMSDespatchArrivedDate { get; set; }
            public DateTime TMSDespatchCompletedDate { get; set; }
            public int TMSDespatchCreatedBy { get; set; }
            public string TMSDespatchCreatedByUserName { get; set; }
            public DateTime TMSDespatchCreatedDate { get; set; }
            public int? TMSDespatchLastModifiedBy { get; set; }
            public string TMSDespatchLastModifiedByUserName { get; set; }
            public DateTime? TMSDespatchLastModifiedDate { get; set; }
            public int TMSOrderId { get; set; }
            public int TMSOrderLineId { get; set; }
            public string ServiceName { get; set; }
            public string SubServiceName { get; set; }
            public string ProjectName { get; set; }
            public string CustomerFullTitle { get; set; }

            public string PickupAddressCode { get; set; }
            public string PickupCityName { get; set; }
            public string PickupCountyName { get; set; }
            public string ReceivingCurrentAccountTitle { get; set; }
            public string ReceivingCurrentAccountTitle2 { get; set; }
            public string DeliveryCurrentAccountName { get; set; }
            public string DeliveryAddressCode { get; set; }
            public string DeliveryCityName { get; set; }
            public string DeliveryCountyName { get; set; }
            public string ReceivingOrderNumber { get; set; }
            public string CustomerOrderNumber { get; set; }
            public string CustomerDocumentNumber { get; set; }
            public List<TMSDespatchListViewDto> TMSOrders { get; set; }
            public List<TMSDespatchIncomeExpenseListViewDto> TMSDespatchIncomeExpenses { get; set; }



        }

        public class Rapor
        {
            public DateTime startDate { get; set; }
            public DateTime endDate { get; set; }
        }

    }
}
