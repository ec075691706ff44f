using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.ADO
{
    public class Products : GenerateTables
    {
        #region Projections
        public Product ToEntityModel(Products entity)
        {
            if (entity == null) return null;
        
            return new Product()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                UnitId = entity.UnitId,
                CategoryId = entity.CategoryId,
                Code = entity.Code,
                Name = entity.Name,
                Frigo = entity.Frigo,
                Adr = entity.Adr,
                Width = entity.Width,
                Size = entity.Size,
                Height = entity.Height,
            };
        }
        #endregion
        public Products(SqlCommand km, bool create = false) : base(km, create)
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
        public int UnitId { get; set; } 
		[Description ("int")]
        public int CategoryId { get; set; } 
		[Description ("nvarchar-128")]
        public string Code { get; set; } 
		[Description ("nvarchar-128")]
        public string Name { get; set; } 
		[Description ("tinyint")]
        public byte Frigo { get; set; } 
		[Description ("tinyint")]
        public byte Adr { get; set; } 
		[Description ("float")]
        public decimal Width { get; set; } 
		[Description ("float")]
        public decimal Size { get; set; } 
		[Description ("float")]
        public decimal Height { get; set; } 

        
    }
}
