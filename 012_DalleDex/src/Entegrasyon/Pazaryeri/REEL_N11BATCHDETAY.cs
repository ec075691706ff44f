/*
 * Declares a row shape in which every field except Id and Tarih is an nvarchar-500 string, and
 * passes its SqlCommand unchanged to the GenerateTables base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_N11BATCHDETAY : GenerateTables
    {

        public REEL_N11BATCHDETAY(SqlCommand km) : base(km) { }
        [Description("int*")] public int Id { get; set; }
        [Description("nvarchar-500")] public String detailId { get; set; }
        [Description("nvarchar-500")] public String processId { get; set; }
        [Description("nvarchar-500")] public String taskId { get; set; }
        [Description("nvarchar-500")] public String ownerId { get; set; }
        [Description("nvarchar-500")] public String itemCode { get; set; }
        [Description("nvarchar-500")] public String status { get; set; }
        /// <summary>
        /// salePrice, listPrice and stock are strings, not numbers, so the class accepts any text
        /// for them. Callers must parse them before doing arithmetic or comparisons.
        /// </summary>
        [Description("nvarchar-500")] public String salePrice { get; set; }
        [Description("nvarchar-500")] public String listPrice { get; set; }
        [Description("nvarchar-500")] public String currencyType { get; set; }
        [Description("nvarchar-500")] public String stock { get; set; }
        [Description("nvarchar-500")] public String reason { get; set; }
        [Description("datetime")] public DateTime Tarih { get; set; }
    }
}
