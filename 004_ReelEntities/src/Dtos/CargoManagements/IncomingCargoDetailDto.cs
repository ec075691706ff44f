/*
 * Flattened incoming cargo detail combining document and waybill numbers, the consumer with two
 * address sets, delivery and pickup details, and totals, with most values held as strings.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    public class IncomingCargoDetailDto
    {
        public int CreatedBy { get; set; }
        public string DocId { get; set; }
        public string InvoiceNumber { get; set; }
        public string DocNumber { get; set; }
        public string WaybillNo { get; set; }
        public string DocCargoId { get; set; }
        /// <summary>
        /// The consumer id and its address id are non-nullable ints, while the city and county ids
        /// beside them are int? and may be null.
        /// </summary>
        public int ConsumerId { get; set; }
        public string ConsumerFullName { get; set; }
        public string ConsumerMobilePhoneNumber { get; set; }
        public int ConsumerAddressId { get; set; }
        public int? ConsumerAddressCityId { get; set; }
        public int? ConsumerAddressCountyId { get; set; }
        public string ConsumerAddress { get; set; }
        /// <summary>
        /// The ConsumerCargo fields form a second address block, with string ids next to nullable
        /// int city and county ids and their names.
        /// </summary>
        public string ConsumerCargoCustomerId { get; set; }
        public string ConsumerCargoName { get; set; }
        public string ConsumerCargoAddressId { get; set; }
        public int? ConsumerCargoAddressCityId { get; set; }
        public string ConsumerCargoAddressCityName { get; set; }
        public int? ConsumerCargoAddressCountyId { get; set; }
        public string ConsumerCargoAddressCountyName { get; set; }
        public string ConsumerCargoAddress { get; set; }
        public string ConsumerCargoMobilePhoneNumber { get; set; }
        /// <summary>
        /// Dates and times are split into separate string fields for the document and for delivery.
        /// </summary>
        public string DocumentDate { get; set; }
        public string DocumentTime { get; set; }
        public string DocTypeExplanation { get; set; }
        public string TrackingUrl { get; set; }
        public string ShipmentDistance { get; set; }
        public string EstimatedDeliveryDate { get; set; }
        public string CargoType { get; set; }
        public string CargoTypeExplanation { get; set; }
        public string PickupType { get; set; }
        public string PickupTypeExplanation { get; set; }
        public string DeliveryType { get; set; }
        public string DeliveryTypeExplanation { get; set; }
        public string DeliveryDate { get; set; }
        public string DeliveryTime { get; set; }
        /// <summary>
        /// Totals for price, VAT, amount, desi, kg and cargo count are all strings, so they must be
        /// parsed before any arithmetic.
        /// </summary>
        public string TotalPrice { get; set; }
        public string TotalVat { get; set; }
        public string TotalAmount { get; set; }
        public string TotalDesi { get; set; }
        public string TotalKg { get; set; }
        public string TotalDesiKg { get; set; }
        public string TotalCargo { get; set; }
        /// <summary>
        /// CargoCompanyType is an int with no meanings listed here.
        /// </summary>
        public int CargoCompanyType { get; set; }
        public string BarcodeNumber { get; set; }
    }
}
