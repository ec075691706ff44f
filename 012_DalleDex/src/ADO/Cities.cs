/*
 * Holds a city record (audit fields and a Name) and maps it to the City entity. ToEntityModel
 * copies its nine properties into a new City, and the constructor forwards only the SqlCommand to
 * GenerateTables.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using Reel.Entities.Concrete;

namespace DalleDex.ADO
{ 
    public class Cities : GenerateTables
    {
        /// <summary>
        /// Maps the argument, not this instance, copying each property by name; a null argument
        /// returns null.
        /// </summary>
        public City ToEntityModel(Cities entity)
        {
            if (entity == null)
            {
                return null;
            }

            return new City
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
            
            };
        }
        
        /// <summary>
        /// Takes no create flag and calls the single-argument base constructor, unlike most sibling
        /// classes here.
        /// </summary>
        public Cities(SqlCommand km) : base(km)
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
		/// <summary>
		/// The only field beyond the shared audit columns, sized nvarchar-128.
		/// </summary>
		[Description("nvarchar-128")]
		public string Name { get; set; }
        }
}
