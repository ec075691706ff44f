/*
 * Holds per-unit cost parts for one dty line, keyed by OsrDetayGuid, with creation and optional
 * modification stamps. The constructor only forwards its SqlCommand to the GenerateTables base.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_DETAY_MALIYET : Structure.GenerateTables
    {
        public REEL_OSR_DETAY_MALIYET(SqlCommand km) : base(km) { }
		[System.ComponentModel.Description("int*")]
        public int Id {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid OsrDetayGuid {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal BirimNavlun {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal BirimFinans {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal BirimNakliyeDepolama {get;set;}
		/// <summary>
		/// BirimMaliyet is stored, not summed here from BirimNavlun, BirimFinans and
		/// BirimNakliyeDepolama. With 1, 2 and 3, it is 6 only if the caller sets 6.
		/// </summary>
		[System.ComponentModel.Description("float")]
        public decimal BirimMaliyet {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime CreatedDate {get;set;}
		[System.ComponentModel.Description("int")]
        public int CreatedBy {get;set;}
		[System.ComponentModel.Description("int")]
        public Nullable<int> LastModifiedBy {get;set;}
		[System.ComponentModel.Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate {get;set;}
    }
}
