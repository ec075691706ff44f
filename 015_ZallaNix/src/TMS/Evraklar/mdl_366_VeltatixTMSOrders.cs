/*
 * Reads flat TMS order rows from a stored procedure in the session's ERP database and rebuilds
 * them into a tree of orders, lines and line details, returned as a JSON string inside a
 * DefaultReturn. Listele either runs the local path or hands the request to a remote API,
 * depending on a session flag. ListeleLokal and ListeleLokalV2 follow the same pipeline: run the
 * procedure, map the DataTable onto VeltatixTMSOrder rows through JSON, group rows into orders,
 * then lines, then details, and copy fields from the first matching row at each level. Lines whose
 * delivery county id is 0 get an error text, and each order gathers the distinct texts of its
 * lines. V2 matches rows by TMSOrderId and line id instead of ReferenceNo, and it also copies
 * version and quantity columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.TMS.Evraklar
{
    public class mdl_366_VeltatixTMSOrders : BaseModel
    {
        public mdl_366_VeltatixTMSOrders(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// When Tools.getbool reads the session's localdencalis flag as true, the tree is built in
        /// this process by ListeleLokal. Otherwise the request goes to a remote endpoint under
        /// session.apipath, with a single JSON-encoded 0 as its argument list and this class's
        /// name, and that call's DefaultReturn is passed back unchanged.
        /// </summary>
        public DefaultReturn Listele()
        {
            DefaultReturn M = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                M = ListeleLokal();
                return M;
            }
            M = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_arakasatipleri/Listele", new List<string>() { Tools.tojson(0) }, session, this.GetType().Name);
            return M;
        }
        /// <summary>
        /// Never throws to the caller. On success Basarili is true and Sonuc holds the JSON of the
        /// order list, which is an empty list when the procedure returns no rows. Any exception
        /// from connecting, running the procedure or converting the data sets Basarili to false and
        /// puts the full exception text in Sonuc.
        /// </summary>
        public DefaultReturn ListeleLokal()
        {
            DefaultReturn M = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The procedure is resolved in the ERP database named by the session, not in
                    // the default database of the connection string, so this switch must come
                    // after Open and before the command runs.
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // A timeout of 0 lets the procedure run with no time limit, so a slow
                    // procedure blocks this call for as long as it takes.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_GetVeltatixTMSOrders";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // The connection is already open, so Fill uses it and leaves it open. The
                    // using block closes it, including on the exception path.
                    da.Fill(dt);
                    // The DataTable goes through a JSON round trip so columns map onto
                    // VeltatixTMSOrder properties by name; a column with no matching property is
                    // ignored and an unmatched property keeps its default.
                    List<VeltatixTMSOrder> ss = JsonConvert.DeserializeObject<List<VeltatixTMSOrder>>(Tools.tojson(dt));
                    List<TMSOrder> hs = new List<TMSOrder>();

                    // Each distinct pair of ReferenceNo and TMSOrderId becomes one output order,
                    // sorted by TMSOrderId ascending. For example, rows (R1,10), (R1,10), (R2,11)
                    // give two orders: 10 and then 11. If one ReferenceNo appears with two ids,
                    // two orders are produced, and both are filled from rows matched only by
                    // ReferenceNo below.
                    foreach (var referencNo in ss.GroupBy(x => new { x.ReferenceNo, x.TMSOrderId }).OrderBy(x => x.Key.TMSOrderId))
                    {
                        // Find returns the first row, in procedure output order, that has this
                        // ReferenceNo. All header fields come from that row alone, so differing
                        // header values on later rows of the same reference are not used.
                        VeltatixTMSOrder order = ss.Find(x => x.ReferenceNo == referencNo.Key.ReferenceNo);
                        if (order == null)
                        {
                            continue;
                        }
                        TMSOrder h = new TMSOrder();
                        h.TMSOrderId = order.TMSOrderId;
                        h.TMSOrderCreatedDate = order.TMSOrderCreatedDate;
                        h.TMSOrderDate = order.TMSOrderDate;
                        h.ProjectCode = order.ProjectCode;
                        h.DocDate = order.DocDate;
                        h.ReferenceNo = order.ReferenceNo;
                        h.CustomerLentityCode = order.CustomerLentityCode;
                        h.LoadLocationCode = order.LoadLocationCode;
                        h.ULoadLocationCode = order.ULoadLocationCode;
                        h.ULoadLocationDesc = order.ULoadLocationDesc;
                        h.ULoadAddress = order.ULoadAddress;
                        h.ULoadPhone1 = order.ULoadPhone1;
                        h.CustomerDesc = order.CustomerDesc;
                        h.TalepArac = order.TalepArac;
                        h.Modified = order.Modified;
                        h.CurrentAccountId = order.CurrentAccountId;
                        h.ProjectId = order.ProjectId;
                        h.ServiceId = order.ServiceId;
                        h.VehicleTypeName = order.VehicleTypeName;
                        h.VehicleTypeId = order.VehicleTypeId;
                        h.PickupAddressId = order.PickupAddressId;
                        h.PickupCityId = order.PickupCityId;
                        h.PickupCountyId = order.PickupCountyId;
                        // The row holds nullable bools. Tools.getbool turns them into the
                        // non-nullable bool properties of TMSOrder.
                        h.Transferred = Tools.getbool(order.Transferred);
                        h.Approved = Tools.getbool(order.Approved);
                        h.ApprovedDate = order.ApprovedDate;
                        foreach (var orderLine in ss.Where(x => x.ReferenceNo == referencNo.Key.ReferenceNo).GroupBy(x => new { x.TMSOrderLineCustomerOrderNo, x.TMSOrderLineId }).OrderBy(x => x.Key.TMSOrderLineId))
                        {
                            TMSOrderLine l = new TMSOrderLine();
                            // Details are picked by comparing the detail's customer number with
                            // the line's customer order number, together with the reference. Line
                            // id is not part of this match. Each matching row adds one detail,
                            // sorted by detail id.
                            foreach (VeltatixTMSOrder orderDetail in ss.Where(x => x.ReferenceNo == referencNo.Key.ReferenceNo && x.TMSOrderLineDetailCustomerNo == orderLine.Key.TMSOrderLineCustomerOrderNo).OrderBy(x => x.TMSOrderLineDetailId))
                            {
                                TMSOrderLineDetail ld = new TMSOrderLineDetail();
                                ld.TMSOrderLineDetailId = orderDetail.TMSOrderLineDetailId;
                                ld.TMSOrderLineDetailCreatedDate = orderDetail.TMSOrderLineDetailCreatedDate;
                                ld.GoodsCategoryCode = orderDetail.GoodsCategoryCode;
                                ld.PackageTypeCode = orderDetail.PackageTypeCode;
                                ld.PieceQty = orderDetail.PieceQty;
                                ld.TotalQty = orderDetail.TotalQty;
                                ld.TMSOrderLineDetailCustomerNo = orderDetail.TMSOrderLineDetailCustomerNo;
                                ld.GrossWeight = orderDetail.GrossWeight;
                                ld.NetWeight = orderDetail.NetWeight;
                                // The row's id columns are nullable. Tools.Tamsayi converts them
                                // to the plain ints of TMSOrderLineDetail.
                                ld.ProductId = Tools.Tamsayi(orderDetail.ProductId);
                                ld.PackingTypeId = Tools.Tamsayi(orderDetail.PackingTypeId);
                                ld.UnitId = Tools.Tamsayi(orderDetail.UnitId);
                                // Details are attached before the line's own row is looked up. If
                                // that lookup fails, the line is dropped together with its
                                // details.
                                l.TMSOrderLineDetails.Add(ld);
                            }

                            // The line fields come from the first row that has this reference and
                            // customer order number. Because line id is not compared here, two
                            // line groups that share a customer order number take their fields
                            // from the same row.
                            var oLine = ss.Find(x => x.ReferenceNo == referencNo.Key.ReferenceNo && x.TMSOrderLineCustomerOrderNo == orderLine.Key.TMSOrderLineCustomerOrderNo);
                            if (oLine == null)
                            {
                                // Skipping here means the line is not added to the order. The
                                // order itself is still emitted.
                                continue;
                            }
                            l.TMSOrderLineId = oLine.TMSOrderLineId;
                            l.TMSOrderLineCreatedDate = oLine.TMSOrderLineCreatedDate;
                            l.TransportRouteType = oLine.TransportRouteType;
                            l.LineNumber = oLine.LineNumber;
                            l.TMSOrderLineLocationCode = oLine.TMSOrderLineLocationCode;
                            l.TMSOrderLineLocationDesc = oLine.TMSOrderLineLocationDesc;
                            l.KM = oLine.KM;
                            l.TMSOrderLineCustomerOrderNo = oLine.TMSOrderLineCustomerOrderNo;
                            l.CityName = oLine.CityName;
                            l.TownName = oLine.TownName;
                            l.TMSOrderLineNakliyeBolge = oLine.TMSOrderLineNakliyeBolge;
                            l.TMSOrderLineAddress = oLine.TMSOrderLineAddress;
                            l.TMSOrderLinePhone1 = oLine.TMSOrderLinePhone1;
                            l.TMSOrderLinePhone2 = oLine.TMSOrderLinePhone2;
                            // Delivery ids arrive as nullable ints. They are converted to int
                            // before the county check below, which relies on the converted value.
                            l.DeliveryCurrentAccountId = Tools.Tamsayi(oLine.DeliveryCurrentAccountId);
                            l.DeliveryAddressId = Tools.Tamsayi(oLine.DeliveryAddressId);
                            l.DeliveryCityId = Tools.Tamsayi(oLine.DeliveryCityId);
                            l.DeliveryCountyId = Tools.Tamsayi(oLine.DeliveryCountyId);

                            // A converted county id of 0 marks the line as having no usable
                            // delivery address, and the line carries a fixed address-not-found
                            // text.
                            if (l.DeliveryCountyId == 0)
                            {
                                l.HataMesaji = "Adres Bulunamadı!";
                            }
                            else
                            {
                                // An empty string rather than null keeps the Length check in the
                                // order-level join from failing on lines without a problem.
                                l.HataMesaji = string.Empty;
                            }
                            h.TMSOrderLines.Add(l);
                        }
                        // Collects the non-empty line texts, removes duplicates and joins them
                        // with ";". For example, lines with texts A, "" and A give just A. An
                        // order with no lines, or with no faulty lines, gets an empty string.
                        h.HataMesaji = string.Join(";", h.TMSOrderLines.Where(x => x.HataMesaji.Length > 0).Select(x => x.HataMesaji).GroupBy(x => x).Select(x => x.Key).ToArray());
                        hs.Add(h);
                    }
                    M.Basarili = true;
                    // The whole tree, including the nested lines and details, is serialized into
                    // one string, so callers must deserialize Sonuc to get at the orders.
                    M.Sonuc = Tools.tojson(hs);
                }
            }
            catch (Exception ex)
            {
                M.Basarili = false;
                M.Sonuc = ex.ToString();
            }
            return M;
        }
        /// <summary>
        /// Same contract and error handling as ListeleLokal, but it runs
        /// reelsp_GetVeltatixTMSOrdersV2, keys orders and lines on TMSOrderId and line id instead
        /// of ReferenceNo, and also fills OrderVersion and both LineQty fields.
        /// </summary>
        public DefaultReturn ListeleLokalV2(DateTime startDate, DateTime endDate)
        {
            DefaultReturn M = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_GetVeltatixTMSOrdersV2";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<VeltatixTMSOrder> ss = JsonConvert.DeserializeObject<List<VeltatixTMSOrder>>(Tools.tojson(dt));
                    List<TMSOrder> hs = new List<TMSOrder>();

                    // Groups the same way as ListeleLokal, but every lookup below filters on
                    // TMSOrderId. Two orders that share a ReferenceNo therefore stay separate,
                    // each with its own header and lines.
                    foreach (var referencNo in ss.GroupBy(x => new { x.ReferenceNo, x.TMSOrderId }).OrderBy(x => x.Key.TMSOrderId))
                    {
                        // The header comes from the first row with this TMSOrderId, in procedure
                        // output order.
                        VeltatixTMSOrder order = ss.Find(x => x.TMSOrderId == referencNo.Key.TMSOrderId);
                        if (order == null)
                        {
                            continue;
                        }
                        TMSOrder h = new TMSOrder();
                        h.TMSOrderId = order.TMSOrderId;
                        h.TMSOrderCreatedDate = order.TMSOrderCreatedDate;
                        h.TMSOrderDate = order.TMSOrderDate;
                        h.ProjectCode = order.ProjectCode;
                        h.DocDate = order.DocDate;
                        h.ReferenceNo = order.ReferenceNo;
                        h.CustomerLentityCode = order.CustomerLentityCode;
                        h.LoadLocationCode = order.LoadLocationCode;
                        h.ULoadLocationCode = order.ULoadLocationCode;
                        h.ULoadLocationDesc = order.ULoadLocationDesc;
                        h.ULoadAddress = order.ULoadAddress;
                        h.ULoadPhone1 = order.ULoadPhone1;
                        h.CustomerDesc = order.CustomerDesc;
                        h.TalepArac = order.TalepArac;
                        h.Modified = order.Modified;
                        h.CurrentAccountId = order.CurrentAccountId;
                        h.ProjectId = order.ProjectId;
                        h.ServiceId = order.ServiceId;
                        h.VehicleTypeName = order.VehicleTypeName;
                        h.VehicleTypeId = order.VehicleTypeId;
                        h.PickupAddressId = order.PickupAddressId;
                        h.PickupCityId = order.PickupCityId;
                        h.PickupCountyId = order.PickupCountyId;
                        h.Transferred = Tools.getbool(order.Transferred);
                        h.Approved = Tools.getbool(order.Approved);
                        h.ApprovedDate = order.ApprovedDate;
                        h.OrderVersion = order.OrderVersion;
                        // The row's OrderQty column is stored in the order's LineQty property.
                        h.LineQty = order.OrderQty;
                        
                        // Only rows of this TMSOrderId are grouped into lines. Lines are ordered
                        // by line id.
                        foreach (var orderLine in ss.Where(x => x.TMSOrderId == referencNo.Key.TMSOrderId).GroupBy(x => new { x.TMSOrderLineCustomerOrderNo, x.TMSOrderLineId }).OrderBy(x => x.Key.TMSOrderLineId))
                        {
                            TMSOrderLine l = new TMSOrderLine();
                            // A detail must match the order id, the line id and the line's
                            // customer order number. This keeps details of different lines apart
                            // even when those lines share a customer order number.
                            foreach (VeltatixTMSOrder orderDetail in ss.Where(x => x.TMSOrderId == referencNo.Key.TMSOrderId && 
                                                                           x.TMSOrderLineId == orderLine.Key.TMSOrderLineId &&
                                                                           x.TMSOrderLineDetailCustomerNo == orderLine.Key.TMSOrderLineCustomerOrderNo)
                                                                     .OrderBy(x => x.TMSOrderLineDetailId))
                            {
                                TMSOrderLineDetail ld = new TMSOrderLineDetail();
                                ld.TMSOrderLineDetailId = orderDetail.TMSOrderLineDetailId;
                                ld.TMSOrderLineDetailCreatedDate = orderDetail.TMSOrderLineDetailCreatedDate;
                                ld.GoodsCategoryCode = orderDetail.GoodsCategoryCode;
                                ld.PackageTypeCode = orderDetail.PackageTypeCode;
                                ld.PieceQty = orderDetail.PieceQty;
                                ld.TotalQty = orderDetail.TotalQty;
                                ld.TMSOrderLineDetailCustomerNo = orderDetail.TMSOrderLineDetailCustomerNo;
                                ld.GrossWeight = orderDetail.GrossWeight;
                                ld.NetWeight = orderDetail.NetWeight;
                                ld.ProductId = Tools.Tamsayi(orderDetail.ProductId);
                                ld.PackingTypeId = Tools.Tamsayi(orderDetail.PackingTypeId);
                                ld.UnitId = Tools.Tamsayi(orderDetail.UnitId);
                                l.TMSOrderLineDetails.Add(ld);
                            }

                            // The line fields come from the first row matching all three keys of
                            // this line group, so each line reads its own row.
                            var oLine = ss.Find(x => x.TMSOrderId == referencNo.Key.TMSOrderId && 
                                                x.TMSOrderLineId == orderLine.Key.TMSOrderLineId && 
                                                x.TMSOrderLineCustomerOrderNo == orderLine.Key.TMSOrderLineCustomerOrderNo);
                            if (oLine == null)
                            {
                                continue;
                            }
                            l.TMSOrderLineId = oLine.TMSOrderLineId;
                            l.TMSOrderLineCreatedDate = oLine.TMSOrderLineCreatedDate;
                            l.TransportRouteType = oLine.TransportRouteType;
                            l.LineNumber = oLine.LineNumber;
                            l.TMSOrderLineLocationCode = oLine.TMSOrderLineLocationCode;
                            l.TMSOrderLineLocationDesc = oLine.TMSOrderLineLocationDesc;
                            l.KM = oLine.KM;
                            l.TMSOrderLineCustomerOrderNo = oLine.TMSOrderLineCustomerOrderNo;
                            l.CityName = oLine.CityName;
                            l.TownName = oLine.TownName;
                            l.TMSOrderLineNakliyeBolge = oLine.TMSOrderLineNakliyeBolge;
                            l.TMSOrderLineAddress = oLine.TMSOrderLineAddress;
                            l.TMSOrderLinePhone1 = oLine.TMSOrderLinePhone1;
                            l.TMSOrderLinePhone2 = oLine.TMSOrderLinePhone2;
                            l.DeliveryCurrentAccountId = Tools.Tamsayi(oLine.DeliveryCurrentAccountId);
                            l.DeliveryAddressId = Tools.Tamsayi(oLine.DeliveryAddressId);
                            l.DeliveryCityId = Tools.Tamsayi(oLine.DeliveryCityId);
                            l.DeliveryCountyId = Tools.Tamsayi(oLine.DeliveryCountyId);
                            // The row's per-line quantity column goes into the line's LineQty
                            // property through Tools.Tamsayi.
                            l.LineQty = Tools.Tamsayi(oLine.OrderLineQty);

                            // Same rule as ListeleLokal: a converted county id of 0 gives the
                            // address-not-found text, and anything else gives an empty string.
                            if (l.DeliveryCountyId == 0)
                            {
                                l.HataMesaji = "Adres Bulunamadı!";
                            }
                            else
                            {
                                l.HataMesaji = string.Empty;
                            }
                            h.TMSOrderLines.Add(l);
                        }
                        // Distinct non-empty line texts are joined with ";", giving an empty
                        // string when no line reports a problem.
                        h.HataMesaji = string.Join(";", h.TMSOrderLines.Where(x => x.HataMesaji.Length > 0).Select(x => x.HataMesaji).GroupBy(x => x).Select(x => x.Key).ToArray());
                        hs.Add(h);
                    }
                    M.Basarili = true;
                    M.Sonuc = Tools.tojson(hs);
                }
            }
            catch (Exception ex)
            {
                M.Basarili = false;
                M.Sonuc = ex.ToString();
            }
            return M;
        }

        /// <summary>
        /// One flat procedure row that carries order header, line and detail columns side by side,
        /// so header and line values repeat across the rows of the same order. Properties are
        /// filled by name from the DataTable's JSON form. Nullable properties are the ones later
        /// converted with Tools.getbool or Tools.Tamsayi.
        /// </summary>
        public class VeltatixTMSOrder
        {
            public int TMSOrderId { get; set; }
            public DateTime TMSOrderCreatedDate { get; set; }
            public DateTime TMSOrderDate { get; set; }
            public string ProjectCode { get; set; }
            public string DocDate { get; set; }
            public string ReferenceNo { get; set; }
            public string CustomerLentityCode { get; set; }
            public string LoadLocationCode { get; set; }
            public string ULoadLocationCode { get; set; }
            public string ULoadLocationDesc { get; set; }
            public string ULoadAddress { get; set; }
            public string ULoadPhone1 { get; set; }
            public string CustomerDesc { get; set; }
            public string TalepArac { get; set; }
            public int Modified { get; set; }
            public int TMSOrderLineId { get; set; }
            public DateTime? TMSOrderLineCreatedDate { get; set; }
            public string TransportRouteType { get; set; }
            public int LineNumber { get; set; }
            public string TMSOrderLineLocationCode { get; set; }
            public string TMSOrderLineLocationDesc { get; set; }
            public decimal KM { get; set; }
            public string TMSOrderLineCustomerOrderNo { get; set; }
            public string CityName { get; set; }
            public string TownName { get; set; }
            public string TMSOrderLineNakliyeBolge { get; set; }
            public string TMSOrderLineAddress { get; set; }
            public string TMSOrderLinePhone1 { get; set; }
            public string TMSOrderLinePhone2 { get; set; }
            public int TMSOrderLineDetailId { get; set; }
            public DateTime? TMSOrderLineDetailCreatedDate { get; set; }
            public string GoodsCategoryCode { get; set; }
            public string PackageTypeCode { get; set; }
            public decimal PieceQty { get; set; }
            public decimal TotalQty { get; set; }
            public string TMSOrderLineDetailCustomerNo { get; set; }
            public decimal GrossWeight { get; set; }
            public decimal NetWeight { get; set; }
            public int CurrentAccountId { get; set; }
            public int ProjectId { get; set; }
            public int ServiceId { get; set; }
            public int VehicleTypeId { get; set; }
            public string VehicleTypeName { get; set; }
            public int PickupAddressId { get; set; }
            public int PickupCityId { get; set; }
            public int PickupCountyId { get; set; }
            public int? ProductId { get; set; }
            public int? UnitId { get; set; }
            public int? PackingTypeId { get; set; }
            public int? DeliveryCurrentAccountId { get; set; }
            public int? DeliveryAddressId { get; set; }
            public int? DeliveryCityId { get; set; }
            public int? DeliveryCountyId { get; set; }
            public bool? Transferred { get; set; }
            public bool? Approved { get; set; }
            public DateTime? ApprovedDate { get; set; }
            public int OrderVersion { get; set; }
            public int OrderQty { get; set; }
            public int OrderLineQty { get; set; }
        }

        /// <summary>
        /// Top-level node of the result tree. The constructor creates an empty TMSOrderLines list,
        /// so lines can be added without a null check, and an order with no lines serializes as an
        /// empty array. Sec is not set by the methods here.
        /// </summary>
        public class TMSOrder
        {
            public TMSOrder()
            {
                TMSOrderLines = new List<TMSOrderLine>();
            }
            public bool Sec { get; set; }
            public int TMSOrderId { get; set; }
            /// <summary>
            /// These attributes only describe how the creation date is labeled and formatted as
            /// day.month.year hours:minutes for consumers that read component-model metadata. The
            /// methods in this class do not use them.
            /// </summary>
            [System.ComponentModel.DisplayName("TMSOrderCreatedDate")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime TMSOrderCreatedDate { get; set; }
            public DateTime TMSOrderDate { get; set; }
            public string ProjectCode { get; set; }
            public string DocDate { get; set; }
            public string ReferenceNo { get; set; }
            public string CustomerLentityCode { get; set; }
            public string LoadLocationCode { get; set; }
            public string ULoadLocationCode { get; set; }
            public string ULoadLocationDesc { get; set; }
            public string ULoadAddress { get; set; }
            public string ULoadPhone1 { get; set; }
            public string CustomerDesc { get; set; }
            public string TalepArac { get; set; }
            public int Modified { get; set; }
            public bool Approved { get; set; }
            public DateTime? ApprovedDate { get; set; }
            public int OrderVersion { get; set; }
            /// <summary>
            /// Filled only by ListeleLokalV2, from the row's OrderQty column. It stays 0 when
            /// ListeleLokal builds the order.
            /// </summary>
            public int LineQty { get; set; }
            /// <summary>
            /// Holds the distinct error texts of the order's lines joined with ";". It is empty
            /// when no line reports a problem.
            /// </summary>
            public string HataMesaji { get; set; }
            public List<TMSOrderLine> TMSOrderLines { get; set; }
            public int CurrentAccountId { get; set; }
            public int ProjectId { get; set; }
            public int ServiceId { get; set; }
            public int VehicleTypeId { get; set; }
            public string VehicleTypeName { get; set; }
            public int PickupAddressId { get; set; }
            public int PickupCityId { get; set; }
            public int PickupCountyId { get; set; }
            public bool Transferred { get; set; }
        }

        /// <summary>
        /// Second level of the tree. Its constructor creates the detail list, so details can be
        /// added before the line's own fields are filled. Delivery ids are plain ints, and 0 stands
        /// for a missing value after conversion.
        /// </summary>
        public class TMSOrderLine
        {
            public TMSOrderLine()
            {
                TMSOrderLineDetails = new List<TMSOrderLineDetail>();
            }

            public int TMSOrderLineId { get; set; }
            public DateTime? TMSOrderLineCreatedDate { get; set; }
            public string TransportRouteType { get; set; }
            public int LineNumber { get; set; }
            public string TMSOrderLineLocationCode { get; set; }
            public string TMSOrderLineLocationDesc { get; set; }
            public decimal KM { get; set; }
            public string TMSOrderLineCustomerOrderNo { get; set; }
            public string CityName { get; set; }
            public string TownName { get; set; }
            public string TMSOrderLineNakliyeBolge { get; set; }
            public string TMSOrderLineAddress { get; set; }
            public string TMSOrderLinePhone1 { get; set; }
            public string TMSOrderLinePhone2 { get; set; }
            public int DeliveryCurrentAccountId { get; set; }
            public int DeliveryAddressId { get; set; }
            public int DeliveryCityId { get; set; }
            public int DeliveryCountyId { get; set; }
            /// <summary>
            /// Set only by ListeleLokalV2, from the row's per-line quantity column. Otherwise it
            /// stays 0.
            /// </summary>
            public int LineQty { get; set; }
            /// <summary>
            /// Either the fixed address-not-found text or an empty string. It is never null after
            /// either local method builds the line.
            /// </summary>
            public string HataMesaji { get; set; }
            public List<TMSOrderLineDetail> TMSOrderLineDetails { get; set; }
        }

        /// <summary>
        /// Leaf of the tree: one detail per matching procedure row. The product, unit and packing
        /// ids are non-nullable and are produced by Tools.Tamsayi from the row's nullable values.
        /// </summary>
        public class TMSOrderLineDetail
        {
            public int TMSOrderLineDetailId { get; set; }
            public DateTime? TMSOrderLineDetailCreatedDate { get; set; }
            public string GoodsCategoryCode { get; set; }
            public string PackageTypeCode { get; set; }
            public decimal PieceQty { get; set; }
            public decimal TotalQty { get; set; }
            public string TMSOrderLineDetailCustomerNo { get; set; }
            public decimal GrossWeight { get; set; }
            public decimal NetWeight { get; set; }
            public int ProductId { get; set; }
            public int UnitId { get; set; }
            public int PackingTypeId { get; set; }
        }
    }
}
