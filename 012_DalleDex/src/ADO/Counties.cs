using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using Reel.Entities.Concrete;

namespace DalleDex.ADO
{ 
    /// <summary>
    /// Holds a county record (audit fields, a name and its city id) and maps it to the County
    /// entity. ToEntityModel copies the ten properties into a new County, and the constructor
    /// forwards just the SqlCommand to GenerateTables.
    /// </summary>
    public class Counties : GenerateTables
    {
        /// <summary>
        /// Uses only the argument; a county with CityId 34 maps to an entity with CityId 34, and a
        /// null argument returns null.
        /// </summary>
        public County ToEntityModel(Counties entity)
        {
            if (entity == null)
            {
                return null;
            }

            return new County
            {
                Id = entity.Id,
            
                CreatedBy = entity.CreatedBy,
            
                CreatedDate = entity.CreatedDate,
            
                LastModifiedBy = entity.LastModifiedBy,
            
                LastModifiedDate = entity.LastModifiedDate,
            
                DeletedBy = entity.DeletedBy,
            
                DeletedDate = entity.DeletedDate,
            
                IsActive = entity.IsActive,
            
                Name = entity.Name,
            
                CityId = entity.CityId,
            
            };
        }
        
        /// <summary>
        /// Like Cities, this takes no create flag and calls the single-argument base constructor.
        /// </summary>
        public Counties(SqlCommand km) : base(km)
        {
        }
		[Description("int*")]
		public int Id { get; set; }
		[Description("int")]
		public int CreatedBy { get; set; }
		[Description("datetime2")]
		public DateTime CreatedDate { get; set; }
		[Description("int")]
		public int? LastModifiedBy { get; set; }
		[Description("datetime2")]
		public DateTime? LastModifiedDate { get; set; }
		[Description("int")]
		public int? DeletedBy { get; set; }
		[Description("datetime2")]
		public DateTime? DeletedDate { get; set; }
		[Description("bit")]
		public bool IsActive { get; set; }
		[Description("nvarchar-128")]
		public string Name { get; set; }
		/// <summary>
		/// A non-nullable int, so an unset county maps CityId 0, unlike the nullable CityId in
		/// ConsumerAddresses.
		/// </summary>
		[Description("int")]
		public int CityId { get; set; }
        }
}
