using System;
using Reel.Core.Entities;
using Reel.Entities.Enums;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// A waybill entity. WaybillNo and WaybillDate differ from the table wrapper, which has
    /// WaybillNumber and no date.
    /// </summary>
    public class TMSOrderLineWaybillNumber:EntityBase,IEntity
    {       
        
        public int Id { get; set; }
        public int TMSOrderId { get; set; }
        public int TMSOrderLineId { get; set; }
        public byte MovementType { get; set; }
        public string WaybillNo { get; set; }
        public Nullable<DateTime> WaybillDate { get; set; }
        public string Description { get; set; }
        public bool IsSentToIntegration { get; set; }
        public Nullable<int> IntegrationResultId { get; set; }
        public Nullable<int> IntegrationErrorId { get; set; }
    }
}
