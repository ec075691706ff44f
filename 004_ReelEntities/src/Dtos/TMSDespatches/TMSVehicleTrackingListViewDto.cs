/*
 * Holds one flat row per order line: despatch, vehicle, driver, order, customer, supplier, pickup
 * and delivery fields, with despatch values repeated on every line of the same despatch. Its
 * despatch-level members share names with TMSVehicleTrackingListDto, and its line-level members
 * cover the cities, statuses and waybill-related data that such a row's details aggregate. Its
 * only logic is in the read-only name properties, which join two stored parts with a fixed
 * separator. In C# string concatenation a null part becomes empty text, so a missing part leaves
 * the separator in place.
 */
#region Using
using Reel.Entities.Enums;
using System;
#endregion

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSVehicleTrackingListViewDto
    {
        public int TMSDespatchId { get; set; }
        public int TMSVehicleRequestDetailId { get; set; }

        public VehicleWorkingTypesEnum VehicleWorkingTypeId { get; set; }

        public string VehicleMasterGroupName { get; set; }

        public string SpecialGroupName { get; set; }

        public string VehicleWorkingTypeName { get; set; }

        public string PlateNumber { get; set; }

        public string DriverFirstName { get; set; }

        public string DriverLastName { get; set; }

        /// <summary>
        /// First and last name joined by one space. "A" with a null last name gives "A ".
        /// </summary>
        public String DriverFullName { get { return this.DriverFirstName + " " + this.DriverLastName; } }

        public String DriverPhoneNumber { get; set; }

        public DateTime DespatchDate { get; set; }

        public String DocumentNo { get; set; }

        public Enums.TMSOrderStatus DespatchStatu { get; set; }

        public DateTime TMSDespatchCreatedDate { get; set; }

        public int TMSOrderId { get; set; }

        public int TMSOrderLineId { get; set; }

        public String OrderDocumentNo { get; set; }

        public DateTime OrderDate { get; set; }

        public Enums.TMSOrderStatus OrderStatu { get; set; }

        public string ServiceName { get; set; }

        public string ProjectName { get; set; }

        public string CustomerTitle { get; set; }

        public string CustomerTitle2 { get; set; }

        /// <summary>
        /// The two customer title parts joined by a space. The second part is often empty, which
        /// leaves a trailing space, as in "Title ".
        /// </summary>
        public string CustomerFullTitle { get { return this.CustomerTitle + " " + this.CustomerTitle2; } }

        public string SupplierCurrentAccountTitle { get; set; }

        public string SupplierCurrentAccountTitle2 { get; set; }

        /// <summary>
        /// Same space-joined rule for the supplier's two title parts.
        /// </summary>
        public string SupplierCurrentAccountFullTitle { get { return this.SupplierCurrentAccountTitle + " " + this.SupplierCurrentAccountTitle2; } }

        public string PickupAddressCode { get; set; }

        public string PickupCityName { get; set; }

        public string PickupCountyName { get; set; }
        /// <summary>
        /// Pickup city and county joined with "," (not "-" as in the tracking list's last-delivery
        /// column). City X and county Z read "X,Z".
        /// </summary>
        public string PickupCityCountyName
        {
            get
            {
                return this.PickupCityName + "," + this.PickupCountyName;
            }
        }

        public string ReceivingCurrentAccountTitle { get; set; }

        public string ReceivingCurrentAccountTitle2 { get; set; }
        /// <summary>
        /// Same space-joined rule for the receiving account's two title parts.
        /// </summary>
        public string ReceivingCurrentAccountFullTitle { get { return this.ReceivingCurrentAccountTitle + " " + this.ReceivingCurrentAccountTitle2; } }

        public string DeliveryCurrentAccountName { get; set; }
        public string DeliveryAddressCode { get; set; }

        public string DeliveryCityName { get; set; }

        public string DeliveryCountyName { get; set; }

        /// <summary>
        /// Delivery city and county joined with ",". A null county gives "X,".
        /// </summary>
        public string DeliveryCityCountyName
        {
            get
            {
                return this.DeliveryCityName + "," + this.DeliveryCountyName;
            }
        }

        public string CustomerOrderNumber { get; set; }

        public string CustomerDocumentNumber { get; set; }

        public string ReceivingOrderNumber { get; set; }

        public String TrailerPlateNumber { get; set; }

        /// <summary>
        /// Status of this single order line, separate from DespatchStatu and OrderStatu, which
        /// describe the whole despatch and order.
        /// </summary>
        public Enums.TMSOrderStatus OrderLineStatu { get; set; }

        public string OrderLineDescription { get; set; }

        /// <summary>
        /// Nullable because an unload period may not have started or ended yet. The same holds for
        /// the load and address-entry times below.
        /// </summary>
        public DateTime? VehicleUnloadStartDate { get; set; }

        public DateTime? VehicleUnloadEndDate { get; set; }

        public String TMSDespatchCreatedBy { get; set; }

        public Int32 DriverId { get; set; }

        public Int32 VehicleId { get; set; }

        public Int32 DeliveryAddressId { get; set; }

        public Int32 DeliveryCityId { get; set; }

        public Int32 DeliveryCountyId { get; set; }

        public bool IsTMSVehicleStatuTracking { get; set; }

        public bool IsPrint { get; set; }

        public int TMSDespatchDocumentId { get; set; }

        public string AppointBy { get; set; }

        public string AppointedBy { get; set; }

        /// <summary>
        /// Non-nullable, unlike the printed, checked, arrived and completed dates, so a row always
        /// carries an appointment time value, defaulting to DateTime.MinValue if none is loaded.
        /// </summary>
        public DateTime AppointedDate { get; set; }

        public DateTime? PrintedDate { get; set; }

        public string PrintedBy { get; set; }

        public DateTime? LastPrintedDate { get; set; }

        public string LastPrintedBy { get; set; }

        public bool IsDocumentCheck { get; set; }

        public DateTime? DocumentCheckedDate { get; set; }

        public string DocumentCheckedBy { get; set; }

        public DateTime? LastDocumentCheckedDate { get; set; }

        public string LastDocumentCheckedBy { get; set; }

        public string ArrivedBy { get; set; }

        public DateTime? ArrivedDate { get; set; }

        public string CompletedBy { get; set; }

        public DateTime? CompletedDate { get; set; }

        public DateTime? VehicleLoadStartDate { get; set; }

        public DateTime? VehicleLoadEndDate { get; set; }

        public string SubServiceName { get; set; }

        public DateTime? PickupAddressEntryTime { get; set; }

        public DateTime? DeliveryAddressEntryTime { get; set; }

        public DateTime? EstimatedArrivalTime { get; set; }
    }
}
