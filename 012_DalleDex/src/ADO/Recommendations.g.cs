using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.ADO
{
    public class Recommendations : GenerateTables
    {
        #region Projections
        public Recommendation ToEntityModel(Recommendations entity)
        {
            if (entity == null) return null;
        
            return new Recommendation()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                CitizenNumber = entity.CitizenNumber,
                FirstName = entity.FirstName,
                LastName = entity.LastName,
                PhoneNumber = entity.PhoneNumber,
                Email = entity.Email,
                BirthDate = entity.BirthDate,
            };
        }
        #endregion
        public Recommendations(SqlCommand km, bool create) : base(km, create)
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
		[Description ("nvarchar-11")]
        public string CitizenNumber { get; set; } 
		[Description ("nvarchar-255")]
        public string FirstName { get; set; } 
		[Description ("nvarchar-255")]
        public string LastName { get; set; } 
		[Description ("nvarchar-255")]
        public string PhoneNumber { get; set; } 
		[Description ("nvarchar-50")]
        public string Email { get; set; } 
		[Description ("date")]
        public DateTime? BirthDate { get; set; } 
		[Description ("nvarchar-500")]
        public string CompanyName { get; set; } 

        
    }
}
