/*
 * Holds one change entry for a dty line: the Guid it refers to, an Operation value, when and by
 * whom it changed, the column name, and the old and new values as text.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_DETAY_AUDIT : Structure.GenerateTables
    {
        public REEL_OSR_DETAY_AUDIT(SqlCommand km) : base(km) { }
		[System.ComponentModel.Description("int*")]
        public int Id {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid OsrDetayGuid {get;set;}
		[System.ComponentModel.Description("nvarchar-10")]
        public string Operation {get;set;}
		[System.ComponentModel.Description("datetime2")]
        public DateTime ChangedAt {get;set;}
		[System.ComponentModel.Description("int")]
        public int ChangedBy {get;set;}
		[System.ComponentModel.Description("nvarchar-100")]
        public string ColumnName {get;set;}
		/// <summary>
		/// Old and new values are strings whatever the column's type, so a decimal such as 2.5 must
		/// be handed over as text.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-500")]
        public string OldValue {get;set;}
		[System.ComponentModel.Description("nvarchar-500")]
        public string NewValue {get;set;}
    }
}
