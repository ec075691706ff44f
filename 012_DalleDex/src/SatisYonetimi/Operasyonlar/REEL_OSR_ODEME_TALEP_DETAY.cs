/*
 * Holds one otdty row: Guids for an evrak record and an osr header, type, kind and borclanma
 * numbers, otdty_taksitsayisi, a due date, amount, rate, approval and lock flags, a row number and
 * a note. It adds a gumrukbelge block with an id, file URL, total, currency and stamps. It repeats
 * the leading fields of REEL_OSR_ODEME_DETAY under the otdty prefix, and rows there point here
 * through oddty_talepdtyguid. The constructor only forwards its SqlCommand.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_ODEME_TALEP_DETAY : Structure.GenerateTables
    {
        public REEL_OSR_ODEME_TALEP_DETAY(SqlCommand km) : base(km) { }
		[System.ComponentModel.Description("int*")]
        public int otdty_id {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid otdty_guid {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid otdty_evrakguid {get;set;}
		[System.ComponentModel.Description("int")]
        public int otdty_odemetipi {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid otdty_osrguid {get;set;}
		[System.ComponentModel.Description("int")]
        public int otdty_odemecinsi {get;set;}
		[System.ComponentModel.Description("int")]
        public int otdty_taksitsayisi {get;set;}
		[System.ComponentModel.Description("int")]
        public int otdty_borclanmatipi {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime otdty_vade {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal otdty_tutar {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool otdty_onayli {get;set;}
		[System.ComponentModel.Description("int")]
        public int otdty_satirno {get;set;}
		/// <summary>
		/// Stored beside otdty_tutar, and nothing here multiplies them, so 100 at 30 yields 3000 in
		/// no property.
		/// </summary>
		[System.ComponentModel.Description("float")]
        public decimal otdty_kur {get;set;}
		/// <summary>
		/// otdty_kilitli and otdty_onayli are independent bools, and this class does not block
		/// changes to a row with otdty_kilitli set.
		/// </summary>
		[System.ComponentModel.Description("bit")]
        public bool otdty_kilitli {get;set;}
		[System.ComponentModel.Description("nvarchar-250")]
        public string otdty_aciklama {get;set;}
		[System.ComponentModel.Description("nvarchar-50")]
        public string otdty_gumrukbelgeid {get;set;}
		/// <summary>
		/// Its type string carries 2047, the largest text number in this set apart from the 4001
		/// notes.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-2047")]
        public string otdty_fileurl {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal otdty_gumrukbelgetoplamtutar {get;set;}
		/// <summary>
		/// The gumrukbelge currency and stamps are nullable, so a row without that block leaves
		/// them null, while otdty_gumrukbelgetoplamtutar, a non-nullable decimal, reads 0.
		/// </summary>
		[System.ComponentModel.Description("int")]
        public Nullable<int> otdty_gumrukbelgedovizno {get;set;}
		[System.ComponentModel.Description("nvarchar-250")]
        public string otdty_gumrukbelgeaciklama {get;set;}
		[System.ComponentModel.Description("int")]
        public Nullable<int> otdty_gumrukbelgeCreatedBy {get;set;}
		[System.ComponentModel.Description("datetime")]
        public Nullable<DateTime> otdty_gumrukbelgeCreatedDate {get;set;}
		[System.ComponentModel.Description("int")]
        public Nullable<int> otdty_gumrukbelgeLastModifiedBy {get;set;}
		[System.ComponentModel.Description("datetime")]
        public Nullable<DateTime> otdty_gumrukbelgeLastModifiedDate {get;set;}
    }
}
