/*
 * Holds one change entry for the terms rows, with operation, time, user, column name and old and
 * new values as text.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_ODEME_SARTLARI_AUDIT : Structure.GenerateTables
    {
        public REEL_OSR_ODEME_SARTLARI_AUDIT(SqlCommand km) : base(km) { }
		[System.ComponentModel.Description("int*")]
        public int Id {get;set;}
		/// <summary>
		/// Matches the OsrGuid field of REEL_OSR_ODEME_SARTLARI rather than its OsrOdemeSartGuid,
		/// so an entry names the header, which several terms rows may share.
		/// </summary>
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid OsrGuid {get;set;}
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
