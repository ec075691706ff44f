/*
 * Declares a row shape for status entries, each property tagged with a SQL Server type name in its
 * Description text, and hands its SqlCommand unchanged to the GenerateTables base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Kargo
{
    public class REEL_SHIPMENTSTATUSHISTORY : GenerateTables
    {

        public REEL_SHIPMENTSTATUSHISTORY(SqlCommand km) : base(km) { }
        [Description("int*")] public int Id { get; set; }
        [Description("int")] public int CreatedBy { get; set; }
        [Description("datetime2")] public DateTime CreatedDate { get; set; }
        [Description("int")] public int? LastModifiedBy { get; set; }
        [Description("datetime2")] public DateTime? LastModifiedDate { get; set; }
        [Description("int")] public int? DeletedBy { get; set; }
        [Description("datetime2")] public DateTime? DeletedDate { get; set; }
        [Description("bit")] public bool IsActive { get; set; }
        /// <summary>
        /// TrackingNo carries the same nvarchar-50 tag as TrackingNo in REEL_SHIPMENT. Apart from
        /// the Id and the created, modified and deleted block, it is the only property the two
        /// classes share.
        /// </summary>
        [Description("nvarchar-50")] public String TrackingNo { get; set; }
        /// <summary>
        /// StatusDate and StatusDateStr, like StatusId and Status, are separate properties that the
        /// class never keeps in step.
        /// </summary>
        [Description("datetime2")] public DateTime? StatusDate { get; set; }
        [Description("nvarchar-50")] public String StatusDateStr { get; set; }
        [Description("int")] public int StatusId { get; set; }
        [Description("nvarchar-100")] public String Status { get; set; }
        [Description("nvarchar-300")] public String Description { get; set; }
        [Description("nvarchar-100")] public String City { get; set; }
        [Description("nvarchar-100")] public String District { get; set; }

    }
}
