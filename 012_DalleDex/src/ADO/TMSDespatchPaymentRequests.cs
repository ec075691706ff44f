/*
 * Models one database record as a GenerateTables subclass. Every public property stands for a
 * column and carries its SQL Server type name in a Description attribute, and the constructor
 * passes the SqlCommand and flag unchanged to the base class. ToEntityModel copies each property
 * into a new Reel TMSDespatchPaymentRequest, so the two types must keep the same member list.
 */
using Reel.Entities.Concrete;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSDespatchPaymentRequests : DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Works on its argument, not on this. A null argument gives null, and a property added
        /// here but left out of the initializer stays at its default on the entity.
        /// </summary>
        public TMSDespatchPaymentRequest ToEntityModel(TMSDespatchPaymentRequests entity)
        {
            if (entity == null) return null;
            return new TMSDespatchPaymentRequest
            {
                Id=entity.Id,
                CreatedBy=entity.CreatedBy,
                CreatedDate=entity.CreatedDate,
                LastModifiedBy=entity.LastModifiedBy,
                LastModifiedDate=entity.LastModifiedDate,
                DeletedBy=entity.DeletedBy,
                DeletedDate=entity.DeletedDate,
                IsActive=entity.IsActive,
                TMSDespatchId=entity.TMSDespatchId,
                PaymentAmount=entity.PaymentAmount,
            };
        }
        public TMSDespatchPaymentRequests(SqlCommand km, Boolean create) : base(km,create)
        {
        }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }
        [Description("bit")]
        public Boolean IsActive { get; set; }
        [Description("int")]
        public int TMSDespatchId { get; set; }
        [Description("float")]
        public decimal PaymentAmount { get; set; }
    }
}
