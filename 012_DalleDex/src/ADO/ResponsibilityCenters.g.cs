using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.ADO
{
    public class ResponsibilityCenters : GenerateTables
    {
        #region Projections
        public ResponsibilityCenter ToEntityModel(ResponsibilityCenters entity)
        {
            if (entity == null) return null;
        
            return new ResponsibilityCenter()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                SpecialGroupId = entity.SpecialGroupId,
                Code = entity.Code,
                Name = entity.Name,
            };
        }
        #endregion
        public ResponsibilityCenters(SqlCommand km, bool create) : base(km, create)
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
        public int SpecialGroupId { get; set; } 
		[Description ("nvarchar-100")]
        public string Code { get; set; } 
		[Description ("nvarchar-250")]
        public string Name { get; set; } 

        
    }
}
