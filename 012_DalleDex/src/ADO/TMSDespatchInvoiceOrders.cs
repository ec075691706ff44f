/*
 * Holds a record that joins a despatch invoice, one of its detail rows and an integration map id,
 * alongside the shared audit and active columns. Every property carries a SQL Server type string
 * for the base class. The constructor forwards its SqlCommand and create flag to GenerateTables,
 * and ToEntityModel copies all eleven properties into a Reel TMSDespatchInvoiceOrder.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using Reel.Entities.Concrete;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSDespatchInvoiceOrders : GenerateTables
    {
        /// <summary>
        /// Copies field by field from the argument rather than from this instance, and returns null
        /// for a null argument. Nothing is validated along the way, so zero or negative ids pass
        /// through unchanged.
        /// </summary>
        public TMSDespatchInvoiceOrder ToEntityModel(TMSDespatchInvoiceOrders entity)
        {
            if (entity != null)
            {
                return new TMSDespatchInvoiceOrder()
                {
                    Id = entity.Id,
                    CreatedBy = entity.CreatedBy,
                    CreatedDate = entity.CreatedDate,
                    LastModifiedBy = entity.LastModifiedBy,
                    LastModifiedDate = entity.LastModifiedDate,
                    DeletedBy = entity.DeletedBy,
                    DeletedDate = entity.DeletedDate,
                    IsActive = entity.IsActive,
                    TMSDespatchInvoiceId = entity.TMSDespatchInvoiceId,
                    TMSDespatchInvoiceDetailId = entity.TMSDespatchInvoiceDetailId,
                    IntegrationMapId = entity.IntegrationMapId,

                };
            }
            else
                return null;
        }

        /// <summary>
        /// Forwards both arguments to GenerateTables; create defaults to false.
        /// </summary>
        public TMSDespatchInvoiceOrders(SqlCommand km, bool create = false) : base(km, create)
        {

        }

        [System.ComponentModel.Description("int*")]
        public int Id { get; set; }
        [System.ComponentModel.Description("int")]
        public int CreatedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime CreatedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int? LastModifiedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? LastModifiedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int? DeletedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? DeletedDate { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool IsActive { get; set; }
        /// <summary>
        /// TMSDespatchInvoiceId and TMSDespatchInvoiceDetailId are stored separately. Nothing here
        /// checks that the detail belongs to the invoice, so a caller can pair any two ids.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int TMSDespatchInvoiceId { get; set; }
        [System.ComponentModel.Description("int")]
        public int TMSDespatchInvoiceDetailId { get; set; }
        /// <summary>
        /// IntegrationMapId is a non-nullable int, so "no map" can only read as 0 here, never as
        /// null.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int IntegrationMapId { get; set; }

    }
}
