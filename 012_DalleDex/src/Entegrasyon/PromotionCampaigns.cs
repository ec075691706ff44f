/*
 * Declares the fields of one record as auto-properties. Each property carries a
 * System.ComponentModel.Description text that repeats the SQL type written in the comment above
 * it, in the form type, dash, size, so [nvarchar](50) becomes nvarchar-50. The class adds no logic
 * of its own: construction only hands a SqlCommand to GenerateTables, and whatever reads the
 * properties or their Description texts does so there or in callers.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	/// <summary>
	/// Only Id has an asterisk in its type text (int*), which sets it apart from the plain int
	/// columns Priority and CreatedBy. StartDate and EndDate are tagged datetime2, while
	/// CreatedDate and UpdatedDate are tagged datetime. The two tinyint columns map to byte, so
	/// both hold 0 to 255.
	/// </summary>
	public class PromotionCampaigns:GenerateTables
	{
		/// <summary>
		/// Passes km on unchanged and sets no property. Until assigned, strings stay null, numbers
		/// 0, bools false and dates DateTime.MinValue, while the nullable UpdatedBy and UpdatedDate
		/// stay null.
		/// </summary>
		public PromotionCampaigns(SqlCommand km) : base(km)
		{
		}
		//[int]
		[System.ComponentModel.Description("int*")]
		public int Id { get; set; }
		//[nvarchar](50) 
		[System.ComponentModel.Description("nvarchar-50")]
		public string Code { get; set; }
		//[nvarchar](200) 
		[System.ComponentModel.Description("nvarchar-200")]
		public string Name { get; set; }
		//[nvarchar](500)
		[System.ComponentModel.Description("nvarchar-500")]
		public string Description { get; set; }
		//[nvarchar](30)
		[System.ComponentModel.Description("nvarchar-30")]
		public string Marketplace { get; set; }
		//[datetime2]
		[System.ComponentModel.Description("datetime2")]
		public DateTime StartDate { get; set; }
		//[datetime2]
		[System.ComponentModel.Description("datetime2")]
		public DateTime EndDate { get; set; }
		//[int]
		[System.ComponentModel.Description("int")]
		public int Priority { get; set; }
		//[tinyint] 
		[System.ComponentModel.Description("tinyint")]
		public byte RewardSelectionType { get; set; }
		//[tinyint]
		[System.ComponentModel.Description("tinyint")]
		public byte ExcludedProductBehavior { get; set; }
		//[bit]
		[System.ComponentModel.Description("bit")]
		public bool IsCombinable { get; set; }
		//[bit]
		[System.ComponentModel.Description("bit")]
		public bool IsActive { get; set; }
		//[int]
		[System.ComponentModel.Description("int")]
		public int CreatedBy { get; set; }
		//[datetime]
		[System.ComponentModel.Description("datetime")]
		public DateTime CreatedDate { get; set; }
		//[int]
		[System.ComponentModel.Description("int")]
		public int? UpdatedBy { get; set; }
		//[datetime]
		[System.ComponentModel.Description("datetime")]
		public DateTime? UpdatedDate { get; set; }
	}
}
