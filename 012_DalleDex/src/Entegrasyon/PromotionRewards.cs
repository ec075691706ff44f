/*
 * Declares the typed fields of one record: an int* Id, an int CampaignId, a 100-character
 * StockCode, a decimal quantity, a priority and audit fields. Each is tagged with its SQL type
 * text, and construction only forwards the SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	/// <summary>
	/// GiftQuantityPerOrder is tagged decimal-18,4, so it keeps four places after the point: 2 is
	/// held as 2.0000.
	/// </summary>
	public class PromotionRewards:GenerateTables
	{
		/// <summary>
		/// Sets no property, so Priority starts at 0 and IsActive at false.
		/// </summary>
		public PromotionRewards(SqlCommand km) : base(km)
		{
		}
		//[int]
		[System.ComponentModel.Description("int*")]
		public int Id { get; set; }
		//[int]
		[System.ComponentModel.Description("int")]
		public int CampaignId { get; set; }
		//[nvarchar](100)
		[System.ComponentModel.Description("nvarchar-100")]
		public string StockCode { get; set; }
		//[decimal](18,4)
		[System.ComponentModel.Description("decimal-18,4")]
		public decimal GiftQuantityPerOrder { get; set; }
		//[int]
		[System.ComponentModel.Description("int")]
		public int Priority { get; set; }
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
