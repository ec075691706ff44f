/*
 * Filter for listing despatches. It has the same properties and types as
 * TMSDespatchDocumentListParameterDto.
 */
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchListParameterDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int UserId { get; set; }
        public int CustomerId { get; set; }
        public int SupplierId { get; set; }
        public int DriverId { get; set; }
        public int TMSDespatchId { get; set; }
        public int VehicleId { get; set; }
        public string DocumentPrint { get; set; }
        /// <summary>
        /// WorkingTypesId is null unless the caller assigns it, since no constructor creates the
        /// list.
        /// </summary>
        public List<int> WorkingTypesId { get; set; }
    }
}
