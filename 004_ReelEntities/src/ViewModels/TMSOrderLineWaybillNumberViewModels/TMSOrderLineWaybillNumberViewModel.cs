using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.TMSOrderLineWaybillNumberViewModels
{
    /// <summary>
    /// Waybill number of an order line as listed (the table's columns, or the despatch lists'
    /// waybill query); the despatch screens group them by TMSOrderId and TMSOrderLineId.
    /// </summary>
    public class TMSOrderLineWaybillNumberViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TMSOrderId { get; set; }
        public int TMSOrderLineId { get; set; }
        public byte MovementType { get; set; }
        public string WaybillNo { get; set; }
        /// <summary>
        /// The waybill number as the despatch lists' waybill query names it.
        /// </summary>
        public string WaybillNumber { get; set; }
        public decimal Weight { get; set; }
        public DateTime? WaybillDate { get; set; }
        public string Description { get; set; }
        public bool IsSentToIntegration { get; set; }
        public int? IntegrationResultId { get; set; }
        public int? IntegrationErrorId { get; set; }
    }
}
