/*
 * Declares a log row of despatch documents as properties paired with SQL type text. The
 * constructor passes to GenerateTables and defaults create to false.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.Logs
{
	public class TMSDespatchDocuments_Log : GenerateTables
	{
		public TMSDespatchDocuments_Log(SqlCommand km, bool create = false) : base(km, create) { }

		[Description("int")]
		public int Id { get; set; }
		[Description("int")]
		public int CreatedBy { get; set; }
		[Description("datetime2")]
		public DateTime CreatedDate { get; set; }
		[Description("int")]
		public Nullable<int> LastModifiedBy { get; set; }
		[Description("datetime2")]
		public Nullable<DateTime> LastModifiedDate { get; set; }
		[Description("int")]
		public Nullable<int> DeletedBy { get; set; }
		[Description("datetime2")]
		public Nullable<DateTime> DeletedDate { get; set; }
		[Description("bit")]
		public bool IsActive { get; set; }
		[Description("int")]
		public int TMSDespatchId { get; set; }
		/// <summary>
		/// Statu is a byte on tinyint, with a range of 0 to 255; the meaning of each value is not
		/// defined here.
		/// </summary>
		[Description("tinyint")]
		public byte Statu { get; set; }
		[Description("datetime2")]
		public DateTime DocumentDate { get; set; }
		/// <summary>
		/// IsOriginal and IsCompleted each come with a non-nullable date and user id, so an unset
		/// pair reads DateTime.MinValue and 0 rather than null.
		/// </summary>
		[Description("bit")]
		public bool IsOriginal { get; set; }
		[Description("datetime2")]
		public DateTime OriginalDate { get; set; }
		[Description("int")]
		public int OriginalUserId { get; set; }
		[Description("nvarchar-150")]
		public string Description { get; set; }
		[Description("bit")]
		public bool IsBlocked { get; set; }
		/// <summary>
		/// BlockeDescription sits beside IsBlocked and shares the 150-character limit of
		/// Description.
		/// </summary>
		[Description("nvarchar-150")]
		public string BlockeDescription { get; set; }
		[Description("bit")]
		public bool IsCompleted { get; set; }
		[Description("datetime2")]
		public DateTime CompletedDate { get; set; }
		[Description("int")]
		public int CompletedUserId { get; set; }
		[Description("bit")]
		public bool WithoutPapers { get; set; }
	}
}
