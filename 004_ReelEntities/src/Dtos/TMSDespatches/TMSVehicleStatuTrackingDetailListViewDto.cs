/*
 * Flat source row for a vehicle status tracking entry, carrying the same ids and names as
 * TMSVehicleStatuTrackingDetailListDto but with no display attributes. It keeps the driver's first
 * and last names separately.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSVehicleStatuTrackingDetailListViewDto
    {
        public int Id { get; set; }
        public int TMSDespatchId { get; set; }
        public int VehicleId { get; set; }
        public int DriverId { get; set; }

        public int DeliveryAddressId { get; set; }
        public int DeliveryCityId { get; set; }
        public int DeliveryCountyId { get; set; }

        public string PlateNumber { get; set; }
        public string DeliveryAddressCode { get; set; }
        public string CityName { get; set; }
        public string CountyName { get; set; }
        public string SupplierCurrentAccountName { get; set; }
        public string DriverFirstName { get; set; }
        public string DriverLastName { get; set; }
        /// <summary>
        /// This is computed with a single space between the parts. A null last name leaves a
        /// trailing space, so "X" and null give "X ".
        /// </summary>
        public string DriverFullName => DriverFirstName + " " + DriverLastName;


        /// <summary>
        /// This holds the status as a raw int, while the list DTO types the same name as
        /// TMSVehicleStatuTrackingTypes.
        /// </summary>
        public int Statu { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string TotalTime { get; set; }
        public bool Reserve { get; set; }
        public string Description { get; set; }
        public DateTime? LastModifiedDate { get; set; }
    }
}
