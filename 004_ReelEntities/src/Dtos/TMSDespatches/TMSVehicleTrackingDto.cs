/*
 * Flat record of one vehicle tracking entry: its despatch, city and county by id and name, a
 * description and its creation time.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSVehicleTrackingDto
    {
        public int TMSVehicleTrackingId { get; set; }
        public int TMSDespatchId { get; set; }
        public int CityId { get; set; }
        public string CityName { get; set; }
        public int CountyId { get; set; }
        public string CountyName { get; set; }
        public string TMSVehicleTrackingDescription { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime TMSVehicleTrackingCreatedDate { get; set; }
    }
}
