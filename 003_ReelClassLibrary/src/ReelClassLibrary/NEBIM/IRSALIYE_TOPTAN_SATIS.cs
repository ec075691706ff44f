/*
 * JSON payload for a shipping document: a header object carrying a list of line objects.
 * Newtonsoft.Json pins each property to a fixed JSON name, so renaming a C# property does not
 * change the wire format. Neither class has logic; callers fill the header, add lines, then
 * serialize.
 */
using System;
using System.Collections.Generic;

namespace ReelClassLibrary.NEBIM
{
    public class IRSALIYE_TOPTAN_SATIS
    {
        [Newtonsoft.Json.JsonProperty("ModelType")]
        public int ModelType { get; set; }
        [Newtonsoft.Json.JsonProperty("ShippingNumber")]
        public string ShippingNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("CustomerCode")]
        public string CustomerCode { get; set; }
        [Newtonsoft.Json.JsonProperty("OfficeCode")]
        public string OfficeCode { get; set; }
        /// <summary>
        /// Dates travel as plain strings, so the caller must format them the way the receiver
        /// expects; nothing here parses or checks them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("OperationDate")]
        public string OperationDate { get; set; }
        /// <summary>
        /// Nullable flags and codes let a value stay unset; with default serializer settings, an
        /// unset value is written as JSON null rather than left out.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsOrderBase")]
        public Nullable<bool> IsOrderBase { get; set; }
        [Newtonsoft.Json.JsonProperty("ShippingDate")]
        public string ShippingDate { get; set; }
        [Newtonsoft.Json.JsonProperty("WarehouseCode")]
        public string WarehouseCode { get; set; }
        [Newtonsoft.Json.JsonProperty("DeliveryCompanyCode")]
        public string DeliveryCompanyCode { get; set; }
        [Newtonsoft.Json.JsonProperty("Description")]
        public string Description { get; set; }
        [Newtonsoft.Json.JsonProperty("ExportFileNumber")]
        public string ExportFileNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("IsCompleted")]
        public Nullable<bool> IsCompleted { get; set; }
        [Newtonsoft.Json.JsonProperty("IsPrinted")]
        public Nullable<bool> IsPrinted { get; set; }
        [Newtonsoft.Json.JsonProperty("IsReturn")]
        public Nullable<bool> IsReturn { get; set; }
        [Newtonsoft.Json.JsonProperty("ShipmentMethodCode")]
        public Nullable<int> ShipmentMethodCode { get; set; }
        /// <summary>
        /// A null list and an empty list serialize differently (null versus []), so callers should
        /// choose deliberately.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Lines")]
        public List<IRSALIYE_TOPTAN_SATIS_SATIR> Lines { get; set; }
    }

    public class IRSALIYE_TOPTAN_SATIS_SATIR
    {
        [Newtonsoft.Json.JsonProperty("OrderLineID")]
        public string OrderLineID { get; set; }
        /// <summary>
        /// The C# name differs from the wire name: Miktar is read and written as "Qty1".
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Qty1")]
        public Nullable<int> Miktar { get; set; }
    }
}
