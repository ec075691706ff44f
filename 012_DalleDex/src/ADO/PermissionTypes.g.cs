using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.ADO
{
    public class PermissionTypes : GenerateTables
    {
        #region Projections
        public PermissionType ToEntityModel(PermissionTypes entity)
        {
            if (entity == null) return null;
        
            return new PermissionType()
            {
                Id = entity.Id,
                Code = entity.Code,
                Colour = entity.Colour,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                IsAttachmentRequired = entity.IsAttachmentRequired,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                Name = entity.Name,
            };
        }
        #endregion
        public PermissionTypes(SqlCommand km) : base(km)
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
		[Description ("nvarchar-255")]
        public string Code { get; set; } 
		[Description ("nvarchar-255")]
        public string Name { get; set; } 
		[Description ("int")]
        public int Colour { get; set; } 
		[Description ("bit")]
        public bool IsAttachmentRequired { get; set; } 

        
    }
}
