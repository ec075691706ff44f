/*
 * Holds one TMSOrder row as settable properties with no behaviour, implementing IViewModel from
 * Reel.Core.Entities; it only stores values and checks none of them.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSOrderViewModels
{
    /// <summary>
    /// Row of TMSOrder as the data layer lists it (the table's columns).
    /// </summary>
    public class TMSOrderViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// From here to DeletedDate the types are nullable, so a row may carry no value for them.
        /// </summary>
        public Nullable<int> LastModifiedBy { get; set; }
        public Nullable<DateTime> LastModifiedDate { get; set; }
        public Nullable<int> DeletedBy { get; set; }
        public Nullable<DateTime> DeletedDate { get; set; }
        public Boolean IsActive { get; set; }
        public int CurrentAccountId { get; set; }
        public int ProjectId { get; set; }
        public int ServiceId { get; set; }
        public DateTime OrderDate { get; set; }
        /// <summary>
        /// VehicleTypeId is nullable, unlike CurrentAccountId, ProjectId and ServiceId, which read
        /// 0 when unset.
        /// </summary>
        public Nullable<int> VehicleTypeId { get; set; }
        public string DocumentSerial { get; set; }
        /// <summary>
        /// DocumentSerial, DocumentNumber and DocumentNo are three separate fields; this class does
        /// not build DocumentNo from the other two, so their values can differ.
        /// </summary>
        public int DocumentNumber { get; set; }
        public string DocumentNo { get; set; }
        /// <summary>
        /// PickupDate and DeliveryDate are non-nullable, so an unset value reads DateTime.MinValue,
        /// and nothing here orders them.
        /// </summary>
        public DateTime PickupDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public decimal PolicyValue { get; set; }
        public byte Currency { get; set; }
        public string Description { get; set; }
        public string CustomerOrderNumber { get; set; }
        public string CustomerDocumentNumber { get; set; }
        public byte OrderStatu { get; set; }
        /// <summary>
        /// The closing reason, closer and closing date are all nullable and are not tied to
        /// OrderStatu by this class.
        /// </summary>
        public Nullable<int> OrderClosingReasonId { get; set; }
        public Nullable<int> OrderClosedBy { get; set; }
        public Nullable<DateTime> OrderClosedDate { get; set; }
    }
}
