/*
 * Models a record pairing a current account with a trailer as a GenerateTables subclass with
 * Description-tagged column properties. The constructor forwards the SqlCommand and flag to the
 * base class, and ToEntityModel copies all ten properties into a new Reel TrailerCurrentAccount.
 */
using Reel.Entities.Concrete;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TrailerCurrentAccounts : DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Reads only its argument, and a null argument yields null rather than an empty entity.
        /// </summary>
        public TrailerCurrentAccount ToEntityModel(TrailerCurrentAccounts entity)
        {
            if (entity == null) return null;
            return new TrailerCurrentAccount
            {
                Id=entity.Id,
                CreatedBy=entity.CreatedBy,
                CreatedDate=entity.CreatedDate,
                LastModifiedBy=entity.LastModifiedBy,
                LastModifiedDate=entity.LastModifiedDate,
                DeletedBy=entity.DeletedBy,
                DeletedDate=entity.DeletedDate,
                IsActive=entity.IsActive,
                CurrentAccountId=entity.CurrentAccountId,
                TrailerId=entity.TrailerId,
            };
        }
        public TrailerCurrentAccounts(SqlCommand km, Boolean create) : base(km,create)
        {
        }
        /// <summary>
        /// Id alone is tagged int*.
        /// </summary>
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
        /// <summary>
        /// CurrentAccountId and TrailerId are both required ints, and this class does not stop the
        /// same pair from appearing on several instances.
        /// </summary>
        [Description("int")]
        public int CurrentAccountId { get; set; }
        [Description("int")]
        public int TrailerId { get; set; }
    }
}
