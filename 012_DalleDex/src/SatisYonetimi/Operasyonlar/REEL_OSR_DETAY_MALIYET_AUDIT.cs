/*
 * Holds one change entry for a cost row, naming that row by an int rather than a Guid, with
 * operation, time, user, column and old and new text values.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_DETAY_MALIYET_AUDIT : Structure.GenerateTables
    {
        public REEL_OSR_DETAY_MALIYET_AUDIT(SqlCommand km) : base(km) { }
		[System.ComponentModel.Description("int*")]
        public int Id {get;set;}
		/// <summary>
		/// An int of the same type as Id in REEL_OSR_DETAY_MALIYET. No OsrDetayGuid is kept, so
		/// reaching the dty line goes through that cost row.
		/// </summary>
		[System.ComponentModel.Description("int")]
        public int OsrDetayMaliyetId {get;set;}
		[System.ComponentModel.Description("nvarchar-10")]
        public string Operation {get;set;}
		[System.ComponentModel.Description("datetime2")]
        public DateTime ChangedAt {get;set;}
		[System.ComponentModel.Description("int")]
        public int ChangedBy {get;set;}
		[System.ComponentModel.Description("nvarchar-100")]
        public string ColumnName {get;set;}
		[System.ComponentModel.Description("nvarchar-500")]
        public string OldValue {get;set;}
		[System.ComponentModel.Description("nvarchar-500")]
        public string NewValue {get;set;}
    }
}
