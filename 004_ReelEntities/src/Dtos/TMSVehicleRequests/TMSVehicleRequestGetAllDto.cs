/*
 * Read shape for one vehicle request row joined to an order line, with customer, pickup, receiving
 * and delivery names. Four getters join paired fields into display strings.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class TMSVehicleRequestGetAllDto
    {
        public int TMSVehicleRequestId { get; set; }
        public int VehicleTypeId { get; set; }
        public string VehicleTypeName { get; set; }
        public TMSVehicleRequestStatus VehicleRequestStatu { get; set; }
        public string DocumentNo { get; set; }
        public PriorityTypes Priority { get; set; }
        public int TMSOrderId { get; set; }
        public int TMSOrderLineId { get; set; }
        public string ServiceName { get; set; }
        public string ProjectName { get; set; }
        public string CustomerTitle { get; set; }
        public string CustomerTitle2 { get; set; }
        /// <summary>
        /// C# concatenation treats a null operand as empty, so CustomerTitle "North" with a null
        /// CustomerTitle2 gives "North " with a trailing space, and two nulls give a single space.
        /// </summary>
        public string CustomerFullTitle
        {
            get
            {
                return this.CustomerTitle + " " + this.CustomerTitle2;
            }
        }
        public string PickupAddressCode { get; set; }
        public string PickupCityName { get; set; }
        public string PickupCountyName { get; set; }
        /// <summary>
        /// Joined with a comma and no space: "Ankara" and "Cankaya" give "Ankara,Cankaya", and a
        /// null county gives "Ankara,".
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
        /// Same pattern as CustomerFullTitle, so a missing second title leaves a trailing space.
        /// </summary>
        public string ReceivingCurrentAccountFullTitle
        {
            get
            {
                return this.ReceivingCurrentAccountTitle + " " + this.ReceivingCurrentAccountTitle2;
            }
        }
        public string DeliveryCurrentAccountName { get; set; }
        public string DeliveryAddressCode { get; set; }
        public string DeliveryCityName { get; set; }
        public string DeliveryCountyName { get; set; }
        
        /// <summary>
        /// Same comma join as PickupCityCountyName; when both parts are null the result is just
        /// ",".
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
    }
}
