using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.ADO
{
    public class Persons : GenerateTables
    {
        #region Projections
        public Person ToEntityModel(Persons entity)
        {
            if (entity == null) return null;
        
            return new Person()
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
                BirthDate = entity.BirthDate,
                PhoneNumber = entity.PhoneNumber,
                EmailAdress = entity.EmailAdress,
            };
        }
        #endregion
        public Persons(SqlCommand km, bool create = false) : base(km, create)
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
		[Description ("nvarchar-128")]
        public string FirstName { get; set; } 
		[Description ("nvarchar-128")]
        public string LastName { get; set; } 
		[Description ("datetime2")]
        public DateTime BirthDate { get; set; } 
		[Description ("nvarchar-10")]
        public string PhoneNumber { get; set; } 
		[Description ("nvarchar-256")]
        public string EmailAdress { get; set; } 

        
    }
}
