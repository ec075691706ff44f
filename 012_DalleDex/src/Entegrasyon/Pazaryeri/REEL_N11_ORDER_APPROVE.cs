/*
 * Declares a row shape of an Id, a created, modified and deleted block, string codes, three
 * decimal amounts and a bool, each tagged with a SQL Server type name. The SqlCommand passes
 * unchanged to the GenerateTables base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_N11_ORDER_APPROVE : GenerateTables
    {

        public REEL_N11_ORDER_APPROVE(SqlCommand km) : base(km) { }
        [Description("int*")] public int Id { get; set; }
        [Description("int")] public int CreatedBy { get; set; }
        [Description("datetime2")] public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The nullable int and datetime2 properties can stay null, while CreatedBy and CreatedDate
        /// read as 0 and DateTime.MinValue when unset.
        /// </summary>
        [Description("int")] public int? LastModifiedBy { get; set; }
        [Description("datetime2")] public DateTime? LastModifiedDate { get; set; }
        [Description("int")] public int? DeletedBy { get; set; }
        [Description("datetime2")] public DateTime? DeletedDate { get; set; }
        [Description("bit")] public bool IsActive { get; set; }
        [Description("nvarchar-500")] public String OrderdetailId { get; set; }
        [Description("float")] public decimal Quantity { get; set; }
        [Description("nvarchar-200")] public String Barcode { get; set; }
        [Description("nvarchar-200")] public String MerchantSku { get; set; }
        [Description("nvarchar-150")] public String Stokkodu { get; set; }
        /// <summary>
        /// StockWarehouse and StockPending are separate decimals, and nothing here combines them or
        /// compares them with Quantity.
        /// </summary>
        [Description("float")] public decimal StockWarehouse { get; set; }
        [Description("float")] public decimal StockPending { get; set; }
        /// <summary>
        /// MailBildirim reads false until set.
        /// </summary>
        [Description("bit")] public bool MailBildirim { get; set; }


    }
}
