/*
 * JSON payload for a store transfer: a header with store and warehouse codes, flags and a list of
 * lines. Newtonsoft.Json pins each property to a fixed JSON name. Both classes only carry data;
 * callers fill them and then serialize.
 */
using System;
using System.Collections.Generic;

namespace ReelClassLibrary.NEBIM
{
    public class MAGAZA_TRANSFER_HEADER
    {
        [Newtonsoft.Json.JsonProperty("ModelType")]
        public int ModelType { get; set; }
        /// <summary>
        /// Unlike most codes here, CompanyCode is a nullable int, so it serializes as a JSON
        /// number, or as null when unset under default settings.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CompanyCode")]
        public Nullable<int> CompanyCode { get; set; }
        [Newtonsoft.Json.JsonProperty("IsCompleted")]
        public Nullable<bool> IsCompleted { get; set; }
        [Newtonsoft.Json.JsonProperty("IsLocked")]
        public Nullable<bool> IsLocked { get; set; }
        [Newtonsoft.Json.JsonProperty("IsReturn")]
        public Nullable<bool> IsReturn { get; set; }
        [Newtonsoft.Json.JsonProperty("IsOrderBase")]
        public Nullable<bool> IsOrderBase { get; set; }
        [Newtonsoft.Json.JsonProperty("IsTransferApproved")]
        public Nullable<bool> IsTransferApproved { get; set; }
        [Newtonsoft.Json.JsonProperty("ShippingPostalAddressID")]
        public string ShippingPostalAddressID { get; set; }
        [Newtonsoft.Json.JsonProperty("OfficeCode")]
        public string OfficeCode { get; set; }
        [Newtonsoft.Json.JsonProperty("Description")]
        public string Description { get; set; }
        [Newtonsoft.Json.JsonProperty("StoreCode")]
        public string StoreCode { get; set; }
        /// <summary>
        /// The To-prefixed codes sit beside the unprefixed StoreCode and WarehouseCode; all four
        /// are free strings, and nothing checks that they are filled or that they differ.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ToStoreCode")]
        public string ToStoreCode { get; set; }
        [Newtonsoft.Json.JsonProperty("ToWarehouseCode")]
        public string ToWarehouseCode { get; set; }
        [Newtonsoft.Json.JsonProperty("WarehouseCode")]
        public string WarehouseCode { get; set; }
        [Newtonsoft.Json.JsonProperty("StoreTransferType")]
        public Nullable<int> StoreTransferType { get; set; }
        [Newtonsoft.Json.JsonProperty("Lines")]
        public List<MAGAZA_TRANSFER_LINE> Lines { get; set; }
    }

    /// <summary>
    /// Same shape as the shipping payload's line type, but a separate class, so a change to one
    /// does not carry over to the other.
    /// </summary>
    public class MAGAZA_TRANSFER_LINE
    {
        [Newtonsoft.Json.JsonProperty("OrderLineID")]
        public string OrderLineID { get; set; }
        /// <summary>
        /// Serialized as "Qty1" despite the C# name Miktar.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Qty1")]
        public Nullable<int> Miktar { get; set; }
    }
}
