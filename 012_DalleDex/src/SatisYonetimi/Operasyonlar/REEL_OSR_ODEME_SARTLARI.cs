/*
 * Holds one row of terms for an osr header, with its own OsrOdemeSartGuid. It carries creation and
 * optional modification stamps, OdemeTarihi, type and kind numbers, an amount with its DovizNo, a
 * note, a row number and an optional Vade. The constructor only forwards its SqlCommand.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_ODEME_SARTLARI : Structure.GenerateTables
    {
        public REEL_OSR_ODEME_SARTLARI(SqlCommand km) : base(km) { }
		[System.ComponentModel.Description("int*")]
        public int Id {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid OsrOdemeSartGuid {get;set;}
		[System.ComponentModel.Description("int")]
        public int CreatedBy {get;set;}
		[System.ComponentModel.Description("datetime2")]
        public DateTime CreatedDate {get;set;}
		[System.ComponentModel.Description("int")]
        public Nullable<int> LastModifiedBy {get;set;}
		[System.ComponentModel.Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid OsrGuid {get;set;}
		/// <summary>
		/// OdemeTarihi is non-nullable while Vade is nullable, so a row may carry one without the
		/// other, and neither is compared here.
		/// </summary>
		[System.ComponentModel.Description("datetime")]
        public DateTime OdemeTarihi {get;set;}
		[System.ComponentModel.Description("int")]
        public int OdemeTipi {get;set;}
		[System.ComponentModel.Description("int")]
        public int OdemeCinsi {get;set;}
		/// <summary>
		/// Tutar and DovizNo sit on each row, so two rows under one OsrGuid may carry different
		/// DovizNo values.
		/// </summary>
		[System.ComponentModel.Description("float")]
        public decimal Tutar {get;set;}
		[System.ComponentModel.Description("int")]
        public int DovizNo {get;set;}
		[System.ComponentModel.Description("nvarchar-1000")]
        public string Aciklama {get;set;}
		[System.ComponentModel.Description("int")]
        public int SatirNo {get;set;}
		[System.ComponentModel.Description("datetime")]
        public Nullable<DateTime> Vade {get;set;}
    }
}
