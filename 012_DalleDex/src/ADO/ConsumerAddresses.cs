using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using Reel.Entities.Concrete;

namespace DalleDex.ADO
{ 
    /// <summary>
    /// Holds a consumer address (the owning consumer id, optional city and county ids, a code and a
    /// description) and maps it to ConsumerAddress. ToEntityModel copies the thirteen properties
    /// into a new entity, and the constructor forwards the command and flag to GenerateTables.
    /// </summary>
    public class ConsumerAddresses : GenerateTables
    {
        /// <summary>
        /// Copies from the argument, not from this instance; nullable ids pass through, so an
        /// address with no city keeps CityId null.
        /// </summary>
        public ConsumerAddress ToEntityModel(ConsumerAddresses entity)
        {
            // Returns null for a null argument instead of throwing.
            if (entity == null)
            {
                return null;
            }

            return new ConsumerAddress
            {
                Id = entity.Id,
            
                CreatedBy = entity.CreatedBy,
            
                CreatedDate = entity.CreatedDate,
            
                LastModifiedBy = entity.LastModifiedBy,
            
                LastModifiedDate = entity.LastModifiedDate,
            
                DeletedBy = entity.DeletedBy,
            
                DeletedDate = entity.DeletedDate,
            
                IsActive = entity.IsActive,
            
                ConsumerId = entity.ConsumerId,
            
                CityId = entity.CityId,
            
                CountyId = entity.CountyId,
            
                Code = entity.Code,
            
                Description = entity.Description,
            
            };
        }
        
        /// <summary>
        /// No logic beyond the base call; create defaults to false.
        /// </summary>
        public ConsumerAddresses(SqlCommand km,bool create = false) : base(km,create)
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
        /// ConsumerId is a required int, while CityId and CountyId below are int? and may be null.
        /// </summary>
        [Description("int")]
        public int ConsumerId { get; set; }
        [Description("int")]
        public int? CityId { get; set; }
        [Description("int")]
        public int? CountyId { get; set; }
        [Description("nvarchar-128")]
        public string Code { get; set; }
        /// <summary>
        /// The attribute on this property still resolves to System.ComponentModel's
        /// DescriptionAttribute even though the property itself is named Description.
        /// </summary>
        [Description("nvarchar-128")]
        public string Description { get; set; }
        }
}
