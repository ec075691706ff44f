/*
 * Declares one row class on GenerateTables whose constructor forwards its SqlCommand to the base.
 * It has the same Id, audit and IsActive columns as REEL_ANTREPO_PALETLERI, followed by
 * TrackingNo, Count, ProductCode, Price, StockCount and MinStockAmount.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;


namespace DalleDex.Entegrasyon.Kargo
{
    public class REEL_SHIPMENT_PRODUCT: DalleDex.Structure.GenerateTables
    {
        public REEL_SHIPMENT_PRODUCT(SqlCommand km)
            : base(km)
        { }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        [Description("nvarchar-50")]
        public string TrackingNo { get; set; }
        [Description("int")]
        public int Count { get; set; }
        [Description("nvarchar-100")]
        public string ProductCode { get; set; }
        /// <summary>
        /// Price is the only property in these files tagged decimal rather than float; its CLR type
        /// is decimal either way.
        /// </summary>
        [Description("decimal")]
        public decimal Price { get; set; }
        /// <summary>
        /// Count, StockCount and MinStockAmount are plain ints with no check between them in this
        /// class.
        /// </summary>
        [Description("int")]
        public int StockCount { get; set; }
        [Description("int")]
        public int MinStockAmount { get; set; }
    }
}
