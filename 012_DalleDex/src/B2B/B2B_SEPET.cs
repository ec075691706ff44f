/*
 * Describes the B2B_SEPET table: a guid text column marked with the asterisk, a creation date,
 * stokkodu, cari and three numeric columns, each tagged with its SQL type. The constructor passes
 * only the SqlCommand to GenerateTables, and the class has no ToEntityModel.
 */
namespace DalleDex.B2B
{
	using System.ComponentModel;
	using System.Data.SqlClient;
	using DalleDex.Structure;
	using System;

	#region Class B2B_SEPET
	public class B2B_SEPET : GenerateTables
	{
		public B2B_SEPET(SqlCommand km) : base (km)
		{
		}
		/// <summary>
		/// Here the asterisk sits on a text column, not on an int Id as in the ADO classes.
		/// </summary>
		[Description("nvarchar-50*")]
		public string guid
		{
			get;set;
		}
		[Description("datetime")]
		public DateTime createdate
		{
			get;set;
		}
		[Description("nvarchar-max")]
		public string stokkodu
		{
			get;set;
		}
		[Description("float")]
		public decimal miktar
		{
			get;set;
		}
		[Description("float")]
		public decimal birimfiyat
		{
			get;set;
		}
		[Description("float")]
		public decimal tutar
		{
			get;set;
		}
		[Description("nvarchar-max")]
		public string cari
		{
			get;set;
		}

	}

	#endregion
}
