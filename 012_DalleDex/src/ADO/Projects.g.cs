using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.ADO
{
    public class Projects : GenerateTables
    {
        #region Projections
        public Project ToEntityModel(Projects entity)
        {
            if (entity == null) return null;
        
            return new Project()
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
                InvoiceCurrentAccountId = entity.InvoiceCurrentAccountId,
                MainProjectId = entity.MainProjectId,
                Code = entity.Code,
                Name = entity.Name,
                Maturity = entity.Maturity,
                Description = entity.Description,
            };
        }
        #endregion
        public Projects(SqlCommand km, bool create = false) : base(km, create)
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
        public int InvoiceCurrentAccountId { get; set; } 
		[Description ("int")]
        public int MainProjectId { get; set; } 
		[Description ("nvarchar-128")]
        public string Code { get; set; } 
		[Description ("nvarchar-128")]
        public string Name { get; set; } 
		[Description ("int")]
        public int Maturity { get; set; } 
		[Description ("nvarchar-512")]
        public string Description { get; set; } 
		[Description ("nvarchar-50")]
        public string ErpProjectId { get; set; } 

        
    }
}
