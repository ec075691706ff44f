/*
 * Declares the typed fields of one record, with three decimal quantities among audit and flag
 * fields. Each property is tagged with its SQL type text, and the constructor only forwards its
 * SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	/// <summary>
	/// The three quantity properties are tagged decimal-18,4: up to 14 digits before the point and
	/// 4 after. For example, 12.5 is held as 12.5000 and the largest value is 99999999999999.9999.
	/// </summary>
	public class PromotionRewardQuotas:GenerateTables
	{
		/// <summary>
		/// PromotionRewardId has the same int type as PromotionRewards.Id. Nothing here sets it, so
		/// it stays 0 until assigned.
		/// </summary>
		public PromotionRewardQuotas(SqlCommand km) : base(km)
		{
		}
		//[int]
		[System.ComponentModel.Description("int*")]
		public int Id { get; set; }
		//[int]
		[System.ComponentModel.Description("int")]
		public int PromotionRewardId { get; set; }
		//[decimal](18,4)
		[System.ComponentModel.Description("decimal-18,4")]
		public decimal TotalQuantity { get; set; }
		//[decimal](18,4)
		[System.ComponentModel.Description("decimal-18,4")]
		public decimal ReservedQuantity { get; set; }
		//[decimal](18,4)
		[System.ComponentModel.Description("decimal-18,4")]
		public decimal UsedQuantity { get; set; }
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
