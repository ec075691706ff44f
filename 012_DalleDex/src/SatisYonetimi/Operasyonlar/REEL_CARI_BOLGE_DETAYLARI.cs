/*
 * Declares a record for one CariBolge entry: audit stamps, an activity flag, a region id and code,
 * a start and end date, and two groups of seven bool flags. Each property carries a Description
 * string naming a SQL Server type, with "nvarchar-128" adding a number after a hyphen. Beyond the
 * properties, the only code is the constructor, which hands its SqlCommand to the GenerateTables
 * base.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_CARI_BOLGE_DETAYLARI : Structure.GenerateTables
    {
        /// <summary>
        /// Sets no property, so each one starts at its type default: 0, false, null or
        /// DateTime.MinValue.
        /// </summary>
        public REEL_CARI_BOLGE_DETAYLARI(SqlCommand km) : base(km) { }
		[System.ComponentModel.Description("int*")]
        public int Id {get;set;}
		[System.ComponentModel.Description("int")]
        public int CreatedBy {get;set;}
		[System.ComponentModel.Description("datetime2")]
        public DateTime CreatedDate {get;set;}
		/// <summary>
		/// The LastModified and Deleted stamps are nullable, so a row may carry only CreatedBy and
		/// CreatedDate. IsActive is a separate bool, and nothing here keeps it in step with
		/// DeletedDate.
		/// </summary>
		[System.ComponentModel.Description("int")]
        public Nullable<int> LastModifiedBy {get;set;}
		[System.ComponentModel.Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate {get;set;}
		[System.ComponentModel.Description("int")]
        public Nullable<int> DeletedBy {get;set;}
		[System.ComponentModel.Description("datetime2")]
        public Nullable<DateTime> DeletedDate {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool IsActive {get;set;}
		[System.ComponentModel.Description("int")]
        public int CariBolgeId {get;set;}
		[System.ComponentModel.Description("nvarchar-128")]
        public string CariBolgeKodu {get;set;}
		/// <summary>
		/// Both dates are non-nullable and are not compared here, so a BitisTarihi earlier than
		/// BaslangicTarihi is kept as set.
		/// </summary>
		[System.ComponentModel.Description("datetime2")]
        public DateTime BaslangicTarihi {get;set;}
		[System.ComponentModel.Description("datetime2")]
        public DateTime BitisTarihi {get;set;}
		/// <summary>
		/// Seven flags, Pazartesi through Pazar, each set on its own, so any mix from none to all
		/// seven is possible.
		/// </summary>
		[System.ComponentModel.Description("bit")]
        public bool Pazartesi {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool Sali {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool Carsamba {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool Persembe {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool Cuma {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool Cumartesi {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool Pazar {get;set;}
		/// <summary>
		/// A second group of seven with suffix 2, independent of the first: setting Pazartesi
		/// leaves Pazartesi2 untouched.
		/// </summary>
		[System.ComponentModel.Description("bit")]
        public bool Pazartesi2 {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool Sali2 {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool Carsamba2 {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool Persembe2 {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool Cuma2 {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool Cumartesi2 {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool Pazar2 {get;set;}
    }
}
