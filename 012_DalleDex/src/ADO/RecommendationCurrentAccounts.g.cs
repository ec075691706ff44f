using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.ADO
{
    public class RecommendationCurrentAccounts : GenerateTables
    {
        #region Projections
        public RecommendationCurrentAccount ToEntityModel(RecommendationCurrentAccounts entity)
        {
            if (entity == null) return null;
        
            return new RecommendationCurrentAccount()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                CurrentAccountId = entity.CurrentAccountId,
                RecommendationId = entity.RecommendationId,
            };
        }
        #endregion
        public RecommendationCurrentAccounts(SqlCommand km, bool create) : base(km, create)
        {

        }

		[Description ("int*")]
        public int Id { get; set; } 
		[Description ("int")]
        public int CreatedBy { get; set; } 
		[Description ("datetime2")]
        public DateTime CreatedDate { get; set; } 
		[Description ("int")]
        public int? LastModifiedBy { get; set; } 
		[Description ("datetime2")]
        public DateTime? LastModifiedDate { get; set; } 
		[Description ("int")]
        public int? DeletedBy { get; set; } 
		[Description ("datetime2")]
        public DateTime? DeletedDate { get; set; } 
		[Description ("bit")]
        public bool IsActive { get; set; } 
		[Description ("int")]
        public int CurrentAccountId { get; set; } 
		[Description ("int")]
        public int RecommendationId { get; set; } 

        
    }
}
