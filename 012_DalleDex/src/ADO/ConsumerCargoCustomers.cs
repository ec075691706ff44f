using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using Reel.Entities.Concrete;

namespace DalleDex.ADO
{ 
    /// <summary>
    /// Holds a link between a consumer and a cargo customer (consumer id, cargo company type number
    /// and customer id) and maps it to ConsumerCargoCustomer. ToEntityModel copies the eleven
    /// properties into a new entity, and the constructor passes its arguments straight to
    /// GenerateTables.
    /// </summary>
    public class ConsumerCargoCustomers : GenerateTables
    {
        /// <summary>
        /// Reads only the argument; each property is copied by name, so CargoCompanyType 2 on the
        /// argument is 2 on the entity.
        /// </summary>
        public ConsumerCargoCustomer ToEntityModel(ConsumerCargoCustomers entity)
        {
            // A null argument yields a null entity.
            if (entity == null)
            {
                return null;
            }

            return new ConsumerCargoCustomer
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
            
                CargoCompanyType = entity.CargoCompanyType,
            
                CustomerId = entity.CustomerId,
            
            };
        }
        
        /// <summary>
        /// Hands the command and optional create flag, false by default, to the base class.
        /// </summary>
        public ConsumerCargoCustomers(SqlCommand km,bool create = false) : base(km,create)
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
        [Description("int")]
        public int ConsumerId { get; set; }
        /// <summary>
        /// Kept as a plain int, so any integer is accepted here without checking.
        /// </summary>
        [Description("int")]
        public int CargoCompanyType { get; set; }
        /// <summary>
        /// Unlike the int ConsumerId, the customer id is text of up to nvarchar-128, so the two ids
        /// are not interchangeable.
        /// </summary>
        [Description("nvarchar-128")]
        public string CustomerId { get; set; }
        }
}
