/*
 * Models a shipment. Weights, volumes, counts and declared values are decimals that default to
 * zero. Instructions and stages are lists that stay null unless set. Delivery, return address and
 * port locations are nested DTOs. Nothing here checks that net values stay below gross ones or
 * that totals match the stages.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.EDocuments
{
    public class ShipmentDto
    {
        public string ID { get; set; }
        public string HandlingCode { get; set; }
        public string HandlingInstructions { get; set; }
        public decimal GrossWeightMeasure { get; set; }
        public decimal NetWeightMeasure { get; set; }
        public decimal GrossVolumeMeasure { get; set; }
        public decimal NetVolumeMeasure { get; set; }
        /// <summary>
        /// The counts are decimal, so fractional quantities are accepted.
        /// </summary>
        public decimal TotalGoodsItemQuantity { get; set; }
        public decimal TotalTransportHandlingUnitQuantity { get; set; }
        public decimal InsuranceValueAmount { get; set; }
        public decimal DeclaredCustomsValueAmount { get; set; }
        public decimal DeclaredForCarriageValueAmount { get; set; }
        public decimal DeclaredStatisticsValueAmount { get; set; }
        public decimal FreeOnBoardValueAmount { get; set; }
        public List<string> SpecialInstructions { get; set; }
        public List<ShipmentStageDto> ShipmentStage { get; set; }
        public DeliveryDto Delivery { get; set; }
        public AddressDto ReturnAddress { get; set; }
        public LocationDto FirstArrivalPortLocation { get; set; }
        public LocationDto LastExitPortLocation { get; set; }
    }
}
