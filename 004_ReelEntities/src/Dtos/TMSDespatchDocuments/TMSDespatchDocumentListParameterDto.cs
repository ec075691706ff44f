/*
 * Filter for listing despatch documents. It holds a date range, user, customer, supplier, driver,
 * despatch and vehicle ids, a DocumentPrint string and a list of working type ids.
 */
using System;
using System.Collections.Generic;
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSDespatchDocuments
{
    public class TMSDespatchDocumentListParameterDto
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
        /// This list is null unless assigned, because no constructor creates it.
        /// </summary>
        public List<int> WorkingTypesId { get; set; }
    }
}
