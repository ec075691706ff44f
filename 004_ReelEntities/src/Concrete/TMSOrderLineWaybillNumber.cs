/*
 * Holds one waybill number of an order line, keyed by both header and line ids, with its weight, a
 * reference number and a tax number.
 */
using System;
using Reel.Core.Entities;
using Reel.Entities.Enums;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// A waybill number of an order line.
    /// </summary>
    public class TMSOrderLineWaybillNumber:EntityBase,IEntity
    {       
        
        public int Id { get; set; }
        public int TMSOrderId { get; set; }
        public int TMSOrderLineId { get; set; }
        public string WaybillNumber { get; set; }
        public decimal Weight { get; set; }
        public string ReferenceNumber { get; set; }
        public string TaxNumber { get; set; }
    }
}
