/*
 * Describes one row pairing an AddressId with a CurrentAccountId, plus the shared audit columns,
 * as a GenerateTables subclass, and maps it to Core.InvoiceAddress. ToEntityModel copies all ten
 * properties and returns null for a null argument. The constructor forwards its SqlCommand and
 * create flag to the base.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Core = Reel.Entities.Concrete;
using Reel.Entities.Concrete;
using TeldaRia;
using ReelClassLibrary;
using DalleDex.Structure;
namespace DalleDex.ADO
{
    public class InvoiceAddresses : GenerateTables
    {
        public Core.InvoiceAddress ToEntityModel(InvoiceAddresses entity)
        {
            if (entity == null) { return null; }
            return new Core.InvoiceAddress() { Id = entity.Id, CreatedBy = entity.CreatedBy, CreatedDate = entity.CreatedDate, LastModifiedBy = entity.LastModifiedBy, LastModifiedDate = entity.LastModifiedDate, DeletedBy = entity.DeletedBy, DeletedDate = entity.DeletedDate, IsActive = entity.IsActive, AddressId = entity.AddressId, CurrentAccountId = entity.CurrentAccountId};
        }
        public InvoiceAddresses(SqlCommand km, bool create) : base(km, create) { }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        /// <summary>
        /// Both keys are non-nullable int, so a row built without setting them holds 0 for each,
        /// and ToEntityModel passes those zeros on.
        /// </summary>
        [Description("int")]
        public int AddressId { get; set; }
        [Description("int")]
        public int CurrentAccountId { get; set; }
    }
}
