/*
 * Declares the typed fields of one record, each tagged with a Description text giving its SQL type
 * and size. The class only passes its SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	/// <summary>
	/// CampaignId has the same int type as PromotionCampaigns.Id, and StockCode is tagged for up to
	/// 100 characters.
	/// </summary>
	public class PromotionExcludedProducts:GenerateTables
	{
		/// <summary>
		/// Sets nothing, so CampaignId reads 0 and StockCode null until assigned.
		/// </summary>
		public PromotionExcludedProducts(SqlCommand km) : base(km)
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
